/*
 * Registers the scroll-to-top action service in the service container.
 */
using Microsoft.Extensions.DependencyInjection;
using Ace;
using Ace.Container;
using Ace.Scrolling.Actions;
using Manifest;

namespace Initialisation
{
    internal static class ServiceRegistration
    {
        internal static void RegisterScrollServices(IServiceCollection services)
        {
            // The same type is used as both service and implementation, with a transient lifetime,
            // under the alias name from ManifestStrings.
            services.AddAliasedWithLifetime(typeof(ScrollToTopActionService), typeof(ScrollToTopActionService), ManifestStrings.GetAliasName(), LifetimeScopeEnum.Transient);
        }
    }
}
