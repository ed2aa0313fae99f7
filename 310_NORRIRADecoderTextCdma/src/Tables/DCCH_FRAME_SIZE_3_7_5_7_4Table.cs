namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DCCH_FRAME_SIZE_3_7_5_7_4Table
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
        
        static DCCH_FRAME_SIZE_3_7_5_7_4Table()
        {
            table = new Dictionary<uint,string>
            {
                {0, "Not specified"},
                {1, "Value 1"},
                {2, "Value 2"},
                {3, "Value 3"}
            };
        }
    }
}
