namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class DlTransportNumCrcTableTable
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if ((table.TryGetValue(key, out value) == false))
            {
                value = "N/A";
            }
            return value;
        }
        static DlTransportNumCrcTableTable()
        {
            System.Collections.Generic.Dictionary<uint, string> dictionary = new System.Collections.Generic.Dictionary<uint, string>();
            dictionary.Add(0U, "No CRC indication");
            dictionary.Add(1U, "CRC indication for first transport block");
            dictionary.Add(2U, "CRC indications for first and second transport block");
            dictionary.Add(3U, "CRC indication for second transport block");
            dictionary.Add(4U, "Both transport blocks have no crc");
            table = dictionary;
        }
    }
}
