namespace NORRIRA.Decoder.Text.Data.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PCM_ICMP_TYPETable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string @string = string.Empty;
            if (!PCM_ICMP_TYPETable.table.TryGetValue(key, out @string))
            {
                @string = "None";
            }
            return @string;
        }

        static PCM_ICMP_TYPETable()
        {
            Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
            dictionary.Add(0u, "Echo Reply");
            dictionary.Add(3u, "Destination Unreachable");
            dictionary.Add(4u, "Source Quench");
            dictionary.Add(5u, "Redirect");
            dictionary.Add(6u, "Alternate Host Address");
            dictionary.Add(7u, "");
            dictionary.Add(8u, "Echo");
            dictionary.Add(9u, "Router Advertisement");
            dictionary.Add(10u, "Router Discovery");
            dictionary.Add(11u, "Time Exceeded");
            dictionary.Add(12u, "Parameter Problem");
            dictionary.Add(13u, "Timestamp");
            dictionary.Add(14u, "Timestamp Reply");
            dictionary.Add(15u, "Information Request");
            dictionary.Add(16u, "Information Reply");
            dictionary.Add(17u, "Address Mask Request");
            dictionary.Add(18u, "Address Mask Reply");
            dictionary.Add(30u, "Traceroute");
            dictionary.Add(31u, "Datagram Conversion Error");
            dictionary.Add(32u, "Mobile Host Redirect");
            dictionary.Add(33u, "IPv6 Where-Are-You");
            dictionary.Add(34u, "IPv6 I-Am-Here");
            dictionary.Add(35u, "Mobile Registration Request");
            dictionary.Add(36u, "Mobile Registration Reply");
            dictionary.Add(37u, "Domain Name Request");
            dictionary.Add(38u, "Domain Name Reply");
            dictionary.Add(39u, "SKIP");
            dictionary.Add(40u, "Photuris");
            dictionary.Add(41u, "Experimental mobility protocols such as Seamoby");
            PCM_ICMP_TYPETable.table = dictionary;
        }
    }
}
