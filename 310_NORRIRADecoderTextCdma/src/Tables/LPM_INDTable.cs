namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LPM_INDTable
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
        
        static LPM_INDTable()
        {
            table = new Dictionary<uint,string>
            {
                {0, "SDB_SUPPORTED_NO_PUBLIC_PHONEBOOK"},
                {1, "SDB_SUPPORTED_PUBLIC_PHONEBOOK"},
                {2, "SDB_SUPPORTED"},
                {3, "SDB_NOT_SUPPORTED"}
            };
        }
    }
}
