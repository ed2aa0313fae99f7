using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NetworkAccessModeTypeTable
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (table.TryGetValue(key, out value) == false)
            {
                value = "Unknown";
            }
            return value;
        }
        static NetworkAccessModeTypeTable()
        {
            table = new Dictionary<uint, string>
          {
               {0,"GSM"},
               {1,"UMTS"},
               {2,"CDMA"},
               {3,"EVDO"},
          };        
        }
    }
}
