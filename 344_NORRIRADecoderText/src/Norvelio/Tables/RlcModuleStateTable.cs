#region using

using System.CodeDom.Compiler;
using System.Collections.Generic;

#endregion

namespace NORRIRA.Decoder.Text.Norvelio.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RlcModuleStateTable
    {
        private static Dictionary<uint, string> table;

        static RlcModuleStateTable()
        {
            table = new Dictionary<uint, string>
            {
                { 0, "Null" }, { 1, "Idle_Suspended" }, { 2, "Active_Acknowledge" }, { 3, "Active_Unacknowledge" }, { 4, "Active_Hybrid" }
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
