/*
 * Builds the library manifest dictionary: the format marker, name and version properties, and
 * exports are set at construction, and Build adds the initialiser delegate.
 */
using System;
using Ace.Library.Build.CompilerServices.Attributes;
using Ace.Manifests;
using System.Collections.Generic;
using Manifest;
using Initialisation;

namespace Ace
{
  internal class ManifestBuilder
  {
    private readonly Dictionary<string, object> manifest;

    public ManifestBuilder(string name, string version, object exports)
    {
      this.manifest = new Dictionary<string, object>();
      this.manifest[ManifestStrings.GetMetadataKey()] = ManifestStrings.GetFormatValue();
      this.manifest[ManifestStrings.GetPropertiesKey()] = new LibraryManifestLibraryProperties(name, version);
      this.manifest[ManifestStrings.GetExportsKey()] = exports;
    }

    [ScriptName(PreserveCase = true)]
    public Dictionary<string, object> Build()
    {
      // Each Build call overwrites this entry and returns the same live dictionary rather than a
      // copy.
      this.manifest[ManifestStrings.GetInitialiserKey()] = InitialiserManifest.GetInitialiser();
      return manifest;
    }
  }
}
