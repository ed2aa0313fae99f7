#region using

using System.CodeDom.Compiler;
using System.Collections.Generic;

#endregion

namespace NORRIRA.Decoder.Text.Norvelio.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TransportChannelDirectionTable
    {
        private static Dictionary<uint, string> table;

        static TransportChannelDirectionTable()
        {
            table = new Dictionary<uint, string>
            {
                { 0, "upLink" }, { 1, "downLink" }
            };
        }

        public static string Lookup(uint key)
        {
            var value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "n/a";
            }

            return value;
        }
    }
}
