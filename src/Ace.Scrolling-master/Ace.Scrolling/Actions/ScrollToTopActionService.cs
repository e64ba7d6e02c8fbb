using Ace.Scrolling;
using Ace.Library.Build.CompilerServices.Attributes;
using Ace.ActionsIntents.Actions;
using Ace.Core.Mediators;
using Ace.ViewsComponents.Actions;

namespace Ace.Scrolling.Actions
{
    [RegisterType("2WdZgZ")]
    public class ScrollToTopActionService : AbstractActionService
    {
        private IScrollToTopActionBroker ViewComponent => (IScrollToTopActionBroker)viewComponent;

        protected override void Start()
        {
            ViewComponent.ScrollToTop();
            End();
        }
    }
}
