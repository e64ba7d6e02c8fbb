// Stand-in for the Ace framework, the host that loads this library: its build-time attributes,
// the action base, the manifest's library properties, the library context and aliased registration.
using System;
using Microsoft.Extensions.DependencyInjection;

namespace Ace.Library.Build.CompilerServices.Attributes
{
    public class RegisterTypeAttribute : Attribute
    {
        public RegisterTypeAttribute(string alias)
        {
            Alias = alias;
        }

        public string Alias { get; }
    }

    public class RegisterLibraryInitialiserAttribute : Attribute
    {
    }
}

namespace Ace.Library.Build.CompilerServices.Attributes.Manifest
{
    public class ManifestSectionBuilderAttribute : Attribute
    {
        public ManifestSectionBuilderAttribute(string section)
        {
        }
    }
}

namespace Ace.ActionsIntents.Actions
{
    public abstract class AbstractActionService
    {
        protected object viewComponent;

        public bool Ended { get; private set; }

        public void Start(object viewComponent)
        {
            this.viewComponent = viewComponent;
            Start();
        }

        protected abstract void Start();

        protected void End()
        {
            Ended = true;
        }
    }
}

namespace Ace.Manifests
{
    public class LibraryManifestLibraryProperties
    {
        public LibraryManifestLibraryProperties(string name, string version)
        {
            Name = name;
            Version = version;
        }

        public string Name { get; }

        public string Version { get; }
    }
}

namespace Ace.Libraries
{
    public interface ILibraryContext
    {
        CoreContext CoreContext { get; }
    }

    public class CoreContext
    {
        public IServiceCollection Container { get; } = new ServiceCollection();
    }

    public class LibraryContext : ILibraryContext
    {
        public CoreContext CoreContext { get; } = new CoreContext();
    }
}

namespace Ace.Container
{
    // Same order as ServiceLifetime.
    public enum LifetimeScopeEnum
    {
        Singleton,
        Scoped,
        Transient
    }

    public static class ServiceCollectionExtensions
    {
        public static void AddAliasedWithLifetime(this IServiceCollection services, Type serviceType, Type implementationType, string alias, LifetimeScopeEnum lifetime)
        {
            services.Add(new ServiceDescriptor(serviceType, alias, implementationType, (ServiceLifetime)lifetime));
        }
    }
}
