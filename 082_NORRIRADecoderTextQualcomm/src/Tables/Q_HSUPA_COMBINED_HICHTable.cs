using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_HSUPA_COMBINED_HICHTable
    {
        private static Dictionary<uint, string> table;

        static Q_HSUPA_COMBINED_HICHTable()
        {
            table = new Dictionary<uint, string>() {
			{0, "Unknown"},
			{1, "ACK state"},
			{2, "NACK state"}
		};
        }

        public static string Lookup(uint key)
        {
            string value = string.Empty;

            // Return Unknown if value is not found for this key
            if (!table.TryGetValue(key, out value))
            {
                value = "Invalid Value";
            }

            return value;
        }
    }
}
