namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class TX_ONTable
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
        static TX_ONTable()
        {
            table = new Dictionary<uint, string>
                    {
                        {
                            0U, 
                            "Transmitting Off"
                        }, 
                        {
                            1U, 
                            "Transmitting On"
                        }
                    };
        }
    }
}
