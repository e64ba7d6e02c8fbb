/*
 * Checks the dictionary returned by LibraryManifest.Build: its four named sections, and that
 * running its Initialiser fills the context's container so the scroll action resolves under its
 * alias as a new instance each time.
 */
using System;
using System.Collections.Generic;
using Ace.Libraries;
using Ace.Manifests;
using Ace.Scrolling.Actions;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace Ace.Scrolling.Tests
{
    public class LibraryManifestTests
    {
        [Fact]
        public void ManifestHasItsFourSections()
        {
            Dictionary<string, object> manifest = LibraryManifest.Build();

            Assert.Equal("DSharp", manifest["ManifestVersion"]);
            Assert.Equal("Ace.Scrolling", ((LibraryManifestLibraryProperties)manifest["LibraryProperties"]).Name);
            // The Api section is a Type array, so this checks membership and does not check the
            // array's length or order.
            Assert.Contains(typeof(ScrollToTopActionService), (Type[])manifest["Api"]);
            Assert.IsType<Action<ILibraryContext>>(manifest["Initialiser"]);
        }

        [Fact]
        public void InitialiserRegistersTheActionUnderItsAliasAsTransient()
        {
            LibraryContext context = new LibraryContext();
            ((Action<ILibraryContext>)LibraryManifest.Build()["Initialiser"])(context);
            ServiceProvider provider = context.CoreContext.Container.BuildServiceProvider();

            // Both lookups pass the same type and key, so any difference between the two results
            // can come only from the lifetime the Initialiser registered.
            object first = provider.GetRequiredKeyedService(typeof(ScrollToTopActionService), "2WdZgZ");
            object second = provider.GetRequiredKeyedService(typeof(ScrollToTopActionService), "2WdZgZ");

            Assert.IsType<ScrollToTopActionService>(first);
            // Distinct instances rule out a singleton and, since both come from the root provider,
            // a scoped registration too, which leaves transient.
            Assert.NotSame(first, second);
        }
    }
}
