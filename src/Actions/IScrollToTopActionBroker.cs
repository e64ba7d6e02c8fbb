/*
 * Contract a view component implements so it can be scrolled to the top.
 */
namespace Ace.Scrolling.Actions
{
    public interface IScrollToTopActionBroker
    {
        void ScrollToTop();
    }
}
