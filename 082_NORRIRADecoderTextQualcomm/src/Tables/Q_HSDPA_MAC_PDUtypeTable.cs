namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class Q_HSDPA_MAC_PDUtypeTable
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
        static Q_HSDPA_MAC_PDUtypeTable()
        {
            table = new Dictionary<uint, string>
                    {
                        {
                            0U, 
                            "MAC-renbebex"
                        }, 
                        {
                            1U, 
                            "MAC-hs short header"
                        }, 
                        {
                            2U, 
                            "MAC-hs SID 3"
                        }, 
                        {
                            3U, 
                            "MAC-hs SID 4"
                        }
                    };
        }
    }
}
