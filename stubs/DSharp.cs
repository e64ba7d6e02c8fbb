// Stand-in for DSharp's attributes, which its C#-to-JavaScript compiler reads; here they only mark code.
namespace System
{
    public class ScriptNameAttribute : Attribute
    {
        public bool PreserveCase { get; set; }
    }
}

namespace System.Runtime.CompilerServices
{
    public class ScriptImportAttribute : Attribute
    {
    }
}
