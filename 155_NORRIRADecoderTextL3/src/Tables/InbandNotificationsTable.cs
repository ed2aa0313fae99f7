using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class InbandNotificationsTable
    {
    
        public static string Lookup(UInt32 key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
                value = "The mobile shall be notified on incoming high priority VBS/VGCS calls through 'Notification/FACCH', the mobile need not to inspect the NCH";
            return value;
        }
    
        private static Dictionary<UInt32, string> table =
            new Dictionary<UInt32, string> 
            {
                { 0, "The network does not provide notification on FACCH so that the mobile should inspect the NCH for notifications"}
            };
    }
    
}
