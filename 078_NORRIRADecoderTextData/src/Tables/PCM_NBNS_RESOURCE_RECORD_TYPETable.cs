using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Data.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PCM_NBNS_RESOURCE_RECORD_TYPETable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string rval = string.Empty;
            if (table.TryGetValue(key, out rval) == false)
            {
                rval = "*Undefined*";
            }

            return rval;
        }

        static PCM_NBNS_RESOURCE_RECORD_TYPETable()
        {
            Dictionary<uint, string> table = new Dictionary<uint, string>();
            table.Add(1, "Host Address, IPv4");
            table.Add(2, "Authority Name Server");
            table.Add(3, "Mail Destination (Obsolete)");
            table.Add(4, "Mail Forwarder (Obsolete)");
            table.Add(5, "Canonical Name, (alias)");
            table.Add(6, "Start of a Zone of Authority");
            table.Add(7, "Mailbox Domain Name (Experimental)");
            table.Add(8, "Mail Group Member (Experimental)");
            table.Add(9, "Mail Rename Domain Name (Experimental)");
            table.Add(10, "Null RR, (Experimental)");
            table.Add(11, "Well Known Service Description");
            table.Add(12, "Domain name Pointer");
            table.Add(13, "Host Info");
            table.Add(14, "Mailbox or Mail List Info");
            table.Add(15, "Mail Exchange");
            table.Add(16, "TEXT Strings");
            table.Add(28, "Host Address, IPv6");
            table.Add(32, "Location Information");
            table.Add(33, "Service Location");
            PCM_NBNS_RESOURCE_RECORD_TYPETable.table = table;
        }
    }
}
