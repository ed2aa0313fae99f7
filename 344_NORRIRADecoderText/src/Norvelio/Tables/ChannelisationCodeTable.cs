#region using

using System.CodeDom.Compiler;
using System.Collections.Generic;

#endregion

namespace NORRIRA.Decoder.Text.Norvelio.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ChannelisationCodeTable
    {
        private static Dictionary<uint, string> table;

        static ChannelisationCodeTable()
        {
            table = new Dictionary<uint, string>
            {
                { 0, "Q=1" },
                { 1, "Q=2 I(0)" },
                { 2, "Q=2 I(1)" },
                { 3, "Q=4 I(0)" },
                { 4, "Q=4 I(1)" },
                { 5, "Q=4 I(2)" },
                { 6, "Q=4 I(3)" },
                { 7, "Q=8 I(0)" },
                { 8, "Q=8 I(1)" },
                { 9, "Q=8 I(2)" },
                { 10, "Q=8 I(3)" },
                { 11, "Q=8 I(4)" },
                { 12, "Q=8 I(5)" },
                { 13, "Q=8 I(6)" },
                { 14, "Q=8 I(7)" },
                { 15, "Q=16 I(0)" }
            };
        }

        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "n/a";
            }

            return value;
        }
    }
}
