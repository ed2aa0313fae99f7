namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class PhyDlChanTypeTableTable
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
        static PhyDlChanTypeTableTable()
        {
            table = new Dictionary<uint, string>
                    {
                        {
                            0U, 
                            "PCCPCH"
                        }, 
                        {
                            1U, 
                            "SCCPCH"
                        }, 
                        {
                            2U, 
                            "DPCH"
                        }, 
                        {
                            3U, 
                            "F-DPCH"
                        }, 
                        {
                            4U, 
                            "HSPDSCH"
                        }, 
                        {
                            5U, 
                            "HS-SCCH"
                        }
                    };
        }
    }
}
