namespace NORRIRA.Decoder.Text.Drt.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    /// <summary>
    /// Represents a GPS_MODULETable object.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GPS_MODULETable
    {
        private static Dictionary<uint, string> table;
        
        /// <summary>
        /// Lookup the value of the input key.
        /// </summary>
        /// <param name="key">Input key.</param>        
        public static string Lookup(uint key)
        {
            var result = string.Empty;
            if(table.TryGetValue(key, out result) == false)
            {
                result = "Not Recognized";
            }
            
            return result;
        }
        
        static GPS_MODULETable()
        {
            table = new Dictionary<uint, string>();
            table.Add(0, "NONE"); 
            table.Add(1 << (1 + 0), "GPS Module Present");
        }
    }
}
