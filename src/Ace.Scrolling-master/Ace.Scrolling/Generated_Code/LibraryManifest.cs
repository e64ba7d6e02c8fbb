using System.Collections.Generic;
using System.Reflection;

namespace Ace
{
  public static class LibraryManifest
  {
    public static Dictionary<string, object> Build()
    {
      Assembly assembly = typeof(ManifestBuilder).Assembly;
      return new ManifestBuilder(assembly.GetName().Name, assembly.GetName().Version.ToString(), assembly.GetExportedTypes()).Build();
    }
  }
}
