using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TBSTableTable
    {
        private static Dictionary<uint, string> table;

        static TBSTableTable()
        {
            table = new Dictionary<uint, string>() {
			{0, "Enhanced (38,40)"},
			{1, "Restricted (52)"}
		};
        }

        public static string Lookup(uint key)
        {
            string value = string.Empty;

            // Return Unknown if value is not found for this key
            if (!table.TryGetValue(key, out value))
            {
                value = "Unknown";
            }

            return value;
        }
    }
}
