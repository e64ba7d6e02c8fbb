/*
 * Hands the manifest's Initialiser section a delegate to LibraryInitialiser.Initialise, which runs
 * only when that delegate is invoked.
 */
using Ace.Library.Build.CompilerServices.Attributes.Manifest;
using Ace.Libraries;
using System;

namespace Initialisation
{
    internal static class InitialiserManifest
    {
        [ManifestSectionBuilder("Initialiser")]
        internal static Action<ILibraryContext> GetInitialiser()
        {
            return LibraryInitialiser.Initialise;
        }
    }
}
