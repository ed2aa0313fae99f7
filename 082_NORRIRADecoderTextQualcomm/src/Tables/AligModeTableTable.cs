namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class AligModeTableTable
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
        static AligModeTableTable()
        {
            table = new Dictionary<uint, string>
                    {
                        {
                            0U, 
                            "Normal BPG"
                        }, 
                        {
                            1U, 
                            "Switch TX path"
                        }, 
                        {
                            2U, 
                            "Adjust for non-zero IFTPC"
                        }, 
                        {
                            3U, 
                            "Stop Alignment"
                        }, 
                        {
                            4U, 
                            "Manual Modulator Path Delay"
                        }, 
                        {
                            7U, 
                            "One-time Alignment"
                        }
                    };
        }
    }
}
