namespace NORRIRA.Decoder.Text.Data.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PCM_ETHERNET_TYPETable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string @string = string.Empty;
            if (!PCM_ETHERNET_TYPETable.table.TryGetValue(key, out @string))
            {
                @string = "None";
            }
            return @string;
        }

        static PCM_ETHERNET_TYPETable()
        {
            Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
            dictionary.Add(512u, "PUP");
            dictionary.Add(2048u, "IP");
            dictionary.Add(2054u, "ARP");
            dictionary.Add(32801u, "VLAN-tagged (C-Tag), IEEE 802.1Q");
            dictionary.Add(32821u, "RARP");
            dictionary.Add(33021u, "MPLS");
            dictionary.Add(33100u, "VLAN-tagged (S-Tag), IEEE 802.1ad");
            dictionary.Add(34525u, "IPv6");
            dictionary.Add(49185u, "Cisco DTP");
            dictionary.Add(49187u, "SLARP");
            dictionary.Add(49699u, "Xiao LOST");
            PCM_ETHERNET_TYPETable.table = dictionary;
        }
    }
}
