/*
 * Empty public class in Ace.Scrolling with no members.
 */
namespace Ace.Scrolling
{
    public class Preserve
    {
    }
}
