namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class Q_HSUPA_IR_CCTable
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
        static Q_HSUPA_IR_CCTable()
        {
            table = new Dictionary<uint, string>
                    {
                        {
                            0U, 
                            "2 ms TTI"
                        }, 
                        {
                            1U, 
                            "10 ms TTI"
                        }
                    };
        }
    }
}
