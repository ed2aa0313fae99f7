using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class InbandPagingsTable
    {
    
        public static string Lookup(UInt32 key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "The mobile shall be notified on incoming high priority point-to-point calls through 'Notification/FACCH', the mobile need not to inspect the PCH";
            return value;
        }
    
        private static Dictionary<UInt32, string> table =
            new Dictionary<UInt32, string> 
            {
                { 0, "The network does not provide paging information on FACCH so that the mobile should inspect the PCH for pagings"}
            };
    }
    
}
