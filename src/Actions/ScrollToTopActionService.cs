/*
 * When started, the action service makes its view component scroll to the top, then ends the
 * action straight away.
 */
using Ace.Scrolling;
using Ace.Library.Build.CompilerServices.Attributes;
using Ace.ActionsIntents.Actions;

namespace Ace.Scrolling.Actions
{
    [RegisterType("2WdZgZ")]
    public class ScrollToTopActionService : AbstractActionService
    {
        /// <summary>
        /// The cast throws InvalidCastException if the view component doesn't implement the broker.
        /// </summary>
        private IScrollToTopActionBroker ViewComponent => (IScrollToTopActionBroker)viewComponent;

        protected override void Start()
        {
            ViewComponent.ScrollToTop();
            End();
        }
    }
}
