namespace NORRIRA.Decoder.Text.LG.Tables
{
    using System.Collections.Generic;
    using System.Linq;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.LG;

    #pragma warning disable 1591

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DebugMessageLevelTable
    {
        private static Dictionary<DebugMessageLevel, string> table = new Dictionary<DebugMessageLevel, string>
       {
           {DebugMessageLevel.ERROR, "Error"},
           {DebugMessageLevel.WARN, "Warning"},
           {DebugMessageLevel.INFO, "Information"},
           {DebugMessageLevel.DEBUG, "Debug"},
           {DebugMessageLevel.VERB, "Verbose"},
           {DebugMessageLevel.ALL, "All"},
           {DebugMessageLevel.NONE, "None"}
       };

        public static string Lookup(DebugMessageLevel key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (System.Enum.IsDefined(typeof(DebugMessageLevel), key))
                {
                    value = System.Enum.GetName(typeof(DebugMessageLevel), key);
                }
                else
                {
                    value = "(unknown)";
                }
            }
            return value;
        }
    }

    #pragma warning restore 1591
}
