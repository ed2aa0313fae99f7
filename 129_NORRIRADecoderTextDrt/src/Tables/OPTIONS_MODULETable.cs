namespace NORRIRA.Decoder.Text.Drt.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    /// <summary>
    /// Represents a OPTIONS_MODULETable object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OPTIONS_MODULETable
    {
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookup the value of the input key.
        /// </summary>
        /// <param name="key">Input key.</param>        
        /// <returns>String output.</returns>
        public static string Lookup(uint key)
        {
            var result = string.Empty;
            if(table.TryGetValue(key, out result) == false)
            {
                result = "Not Recognized";
            }
            
            return result;
        }
        
        static OPTIONS_MODULETable()
        {
            table = new Dictionary<uint, string>();
            table.Add(0, "NONE"); 
            table.Add((1 << 8) + 0, "EFSM"); 
            table.Add((1 << 9) + 1, "IIOC"); 
            table.Add((1 << 9) + 2, "QIOC");
        }
    } 
}
