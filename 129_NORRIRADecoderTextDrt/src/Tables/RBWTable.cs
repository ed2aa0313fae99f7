namespace NORRIRA.Decoder.Text.Drt.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    /// <summary>
    /// Represents a RBWTable object.
    /// </summary>
    ///
    /// <example>
    ///   <code language="cs">
    ///   var rBW = RBWTable.Lookup(rBWKey);
    ///   </code>
    /// </example>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RBWTable
    {
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookup the value of the input key.
        /// </summary>
        /// <param name="key">Input key.</param>        
        /// <returns>string output.</returns>
        public static string Lookup(uint key)
        {
            var result = string.Empty;
            if(table.TryGetValue(key, out result) == false)
            {
                result = "Not Recognized";
            }
            
            return result;
        }
        
        static RBWTable()
        {
            table = new Dictionary<uint, string>();
            table.Add(0, "20MHz"); 
            table.Add(1, "10MHz"); 
            table.Add(2, "5Mhz");
        }
    }
}
