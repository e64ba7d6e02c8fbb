/*
 * Builds the manifest dictionary for the assembly that holds ManifestBuilder, handing
 * ManifestBuilder that assembly's name, version and exported types.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Ace
{
  public static class LibraryManifest
  {
    public static Dictionary<string, object> Build()
    {
      Assembly assembly = typeof(ManifestBuilder).Assembly;
      AssemblyName name = assembly.GetName();
      return new ManifestBuilder(name.Name, name.Version.ToString(), assembly.GetExportedTypes()).Build();
    }
  }
}
