namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    using NORRIRA.Decoder.Messages.L3Eps;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LoggingDuration_r10Table
    {
        #region Table Data
        
        private static Dictionary<LoggingDuration_r10, string> table;
        
        static LoggingDuration_r10Table()
        {
            var data = new Dictionary<LoggingDuration_r10, string>();
            data.Add((LoggingDuration_r10)0, "600"); 
            data.Add((LoggingDuration_r10)1, "1200"); 
            data.Add((LoggingDuration_r10)2, "2400"); 
            data.Add((LoggingDuration_r10)3, "3600"); 
            data.Add((LoggingDuration_r10)4, "5400"); 
            data.Add((LoggingDuration_r10)5, "7200"); 
            data.Add((LoggingDuration_r10)6, "reserved-6"); 
            data.Add((LoggingDuration_r10)7, "reserved-7"); 
            table = data;
        }
        #endregion
        #region Static Methods
        
        public static string Lookup(LoggingDuration_r10 key)
        {
            string result = string.Empty;
        
            if (!table.TryGetValue(key, out result))
            {
                // As a backup, return the name of the enum
                if (Enum.IsDefined(typeof(LoggingDuration_r10), key))
                {
                    result = Enum.GetName(typeof(LoggingDuration_r10), key);
                }
                else
                {
                    result = "";
                }
            }

            return result;
        }
        #endregion
    }
}
