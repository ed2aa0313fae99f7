namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    using NORRIRA.Decoder.Messages.L3Eps;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class UL_CyclicPrefixLengthTable
    {
        #region Table Data
        
        private static Dictionary<UL_CyclicPrefixLength, string> table;
        
        static UL_CyclicPrefixLengthTable()
        {
            var data = new Dictionary<UL_CyclicPrefixLength, string>();
            data.Add((UL_CyclicPrefixLength)0, "Normal"); 
            data.Add((UL_CyclicPrefixLength)1, "Extended"); 
            table = data;
        }
        #endregion
        #region Static Methods
        
        public static string Lookup(UL_CyclicPrefixLength key)
        {
            string result = string.Empty;
        
            if (table.TryGetValue(key, out result))
                return result;
        
            // As a backup, return the name of the enum
            if (Enum.IsDefined(typeof(UL_CyclicPrefixLength), key))
                result = Enum.GetName(typeof(UL_CyclicPrefixLength), key);
            else
                result = "";

            return result;
        }
        #endregion
    }
}
