namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    using NORRIRA.Decoder.Messages.L3Eps;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SupportedBandGERANTable
    {
        #region Table Data
        
        private static Dictionary<SupportedBandGERAN, string> table;
        
        static SupportedBandGERANTable()
        {
            var data = new Dictionary<SupportedBandGERAN, string>();
            data.Add((SupportedBandGERAN)0, "GSM900"); 
            data.Add((SupportedBandGERAN)1, "Reserved"); 
            data.Add((SupportedBandGERAN)2, "Reserved"); 
            data.Add((SupportedBandGERAN)3, "dcs1800"); 
            data.Add((SupportedBandGERAN)4, "Reserved"); 
            data.Add((SupportedBandGERAN)5, "Reserved"); 
            data.Add((SupportedBandGERAN)6, "Reserved"); 
            data.Add((SupportedBandGERAN)7, "gsm1900"); 
            data.Add((SupportedBandGERAN)8, "gsm450"); 
            data.Add((SupportedBandGERAN)9, "gsm480"); 
            data.Add((SupportedBandGERAN)10, "Reserved"); 
            data.Add((SupportedBandGERAN)11, "Reserved"); 
            data.Add((SupportedBandGERAN)12, "Reserved"); 
            data.Add((SupportedBandGERAN)13, "gsm850"); 
            data.Add((SupportedBandGERAN)14, "SpareReserved"); 
            data.Add((SupportedBandGERAN)15, "SpareReserved"); 
            table = data;
        }
        #endregion
        #region Static Methods
        
        public static string Lookup(SupportedBandGERAN key)
        {
            string result = string.Empty;
        
            if (!table.TryGetValue(key, out result))
            {
                // As a backup, return the name of the enum
                if (Enum.IsDefined(typeof(SupportedBandGERAN), key))
                    result = Enum.GetName(typeof(SupportedBandGERAN), key);
                else
                    result = "";
            }

            return result;
        }
        #endregion
    }
}
