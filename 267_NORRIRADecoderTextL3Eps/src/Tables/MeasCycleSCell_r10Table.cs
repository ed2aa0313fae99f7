namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    using NORRIRA.Decoder.Messages.L3Eps;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MeasCycleSCell_r10Table
    {
        #region Table Data
        
        private static Dictionary<MeasCycleSCell_r10, string> table;
        
        static MeasCycleSCell_r10Table()
        {
            var data = new Dictionary<MeasCycleSCell_r10, string>();
            data.Add((MeasCycleSCell_r10)0, "5"); 
            data.Add((MeasCycleSCell_r10)1, "10"); 
            data.Add((MeasCycleSCell_r10)2, "20"); 
            data.Add((MeasCycleSCell_r10)3, "40"); 
            data.Add((MeasCycleSCell_r10)4, "60"); 
            data.Add((MeasCycleSCell_r10)5, "80"); 
            data.Add((MeasCycleSCell_r10)6, "160"); 
            data.Add((MeasCycleSCell_r10)7, "reserved"); 
            table = data;
        }
        #endregion
        #region Static Methods
        
        public static string Lookup(MeasCycleSCell_r10 key)
        {
            string result = string.Empty;
        
            if (table.TryGetValue(key, out result))
                return result;
        
            // As a backup, return the name of the enum
            if (Enum.IsDefined(typeof(MeasCycleSCell_r10), key))
                result = Enum.GetName(typeof(MeasCycleSCell_r10), key);
            else
                result = "";

            return result;
        }
        #endregion
    }
}
