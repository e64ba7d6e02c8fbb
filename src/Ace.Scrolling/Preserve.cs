using System.Runtime.CompilerServices;

namespace Ace.Scrolling.Ace.Scrolling
{
    /// <summary>
    /// Provides classes to the compiler so they're not discarded during minification
    /// </summary>
    [ScriptImport]
    public class Preserve
    {

    }
}
