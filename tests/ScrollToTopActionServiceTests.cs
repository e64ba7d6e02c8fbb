/*
 * Checks that starting ScrollToTopActionService calls the view component's ScrollToTop once and
 * marks the action ended, using a private broker that counts calls.
 */
using Ace.Scrolling.Actions;
using Xunit;

namespace Ace.Scrolling.Tests
{
    public class ScrollToTopActionServiceTests
    {
        private class ViewComponent : IScrollToTopActionBroker
        {
            /// <summary>
            /// Counts calls instead of setting a flag, so the test catches a repeated scroll as
            /// well as a missing one.
            /// </summary>
            public int Calls;

            public void ScrollToTop()
            {
                Calls++;
            }
        }

        [Fact]
        public void StartScrollsTheViewComponentToTopAndEnds()
        {
            ViewComponent view = new ViewComponent();
            ScrollToTopActionService action = new ScrollToTopActionService();

            action.Start(view);

            Assert.Equal(1, view.Calls);
            Assert.True(action.Ended);
        }
    }
}
