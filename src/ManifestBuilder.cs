using Ace.Library.Build.CompilerServices.Attributes;
using Ace.Manifests;
using System.Collections.Generic;
using Manifest;
using Initialisation;

namespace Ace
{
  internal class ManifestBuilder
  {
    private readonly global::System.Collections.Generic.Dictionary<string, object> k;

    public ManifestBuilder(string name, string version, object exports)
    {
      this.k = new global::System.Collections.Generic.Dictionary<string, object>();
      ((IDictionary<string, object>)this.k)[ManifestStrings.GetMetadataKey()] = ManifestStrings.GetFormatValue();
      ((IDictionary<string, object>)this.k)[ManifestStrings.GetPropertiesKey()] = (object) new LibraryManifestLibraryProperties(name, version);
      ((IDictionary<string, object>)this.k)[ManifestStrings.GetExportsKey()] = exports;
    }

    [global::System.ScriptName(PreserveCase = true)]
    public global::System.Collections.Generic.Dictionary<string, object> Build()
    {
      ((IDictionary<string, object>)this.k)[ManifestStrings.GetInitialiserKey()] = (object) InitialiserManifest.GetInitialiser();
      return k;
    }
  }
}
