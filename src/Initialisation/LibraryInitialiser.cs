/*
 * Library entry point: given the library context, it registers the scrolling services into the
 * core context's service container.
 */
using Ace.Library.Build.CompilerServices.Attributes;
using Ace.Libraries;
using Ace.Scrolling;
using Ace.Scrolling.Actions;

namespace Initialisation
{
    internal class LibraryInitialiser
    {
        [RegisterLibraryInitialiser]
        public static void Initialise(ILibraryContext context)
        {
            ServiceRegistration.RegisterScrollServices(context.CoreContext.Container);
        }
    }
}
