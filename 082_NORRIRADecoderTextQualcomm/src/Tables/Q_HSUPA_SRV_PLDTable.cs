namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class Q_HSUPA_SRV_PLDTable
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
        static Q_HSUPA_SRV_PLDTable()
        {
            table = new Dictionary<uint, string>
                    {
                        {
                            0U, 
                            "943"
                        }, 
                        {
                            1U, 
                            "LESS THAN OR EQUAL TO 1294"
                        }, 
                        {
                            2U, 
                            "LESS THAN OR EQUAL TO 2701"
                        }, 
                        {
                            3U, 
                            "LESS THAN OR EQUAL TO 5772"
                        }, 
                        {
                            4U, 
                            "23370"
                        }
                    };
        }
    }
}
