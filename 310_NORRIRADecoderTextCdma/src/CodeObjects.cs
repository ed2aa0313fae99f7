namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// The code generator and version that the generated message formatters name in their GeneratedCode attributes,
    /// and the type name under which they look up an optional custom formatter.
    /// </summary>
    internal static class CodeObjects
    {
        public const string CodeGenerator = "EMPSL";
        public const string Version = "2.0 (C#.NET)";
        public const string FormatMessageMethodName = "FormatMessageDetails";
    }
}
