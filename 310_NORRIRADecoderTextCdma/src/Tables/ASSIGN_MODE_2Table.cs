namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ASSIGN_MODE_2Table
    {
        private static Dictionary<uint, string> table;
    
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "[Key Not Found]";
            }
            return value;
        }
        
        static ASSIGN_MODE_2Table()
        {
            table = new Dictionary<uint,string>
            {
                {0, "CDMA_Ch_and_PageCh_CDMA"},
                {1, "CDMA_Ch_&_PageCh_by_order"},
                {2, "CDMA_Ch_ASSIGNMENT"},
                {3, "PAGE_CH_ASSIGNMENT"},
                {4, "ANALOG_VOICE_CH_ASSIGNMENT"}
            };
        }
    }
}
