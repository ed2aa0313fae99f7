namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    using NORRIRA.Decoder.Messages.L3Eps;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CQI_ReportModeAperiodicTable
    {
        #region Table Data
        
        private static Dictionary<CQI_ReportModeAperiodic, string> table;
        
        static CQI_ReportModeAperiodicTable()
        {
            var data = new Dictionary<CQI_ReportModeAperiodic, string>();
            data.Add((CQI_ReportModeAperiodic)0, "rm12"); 
            data.Add((CQI_ReportModeAperiodic)1, "rm20"); 
            data.Add((CQI_ReportModeAperiodic)2, "rm22"); 
            data.Add((CQI_ReportModeAperiodic)3, "rm30"); 
            data.Add((CQI_ReportModeAperiodic)4, "rm31"); 
            data.Add((CQI_ReportModeAperiodic)5, "rm32-v1250"); 
            data.Add((CQI_ReportModeAperiodic)6, "rm32-v1310"); 
            data.Add((CQI_ReportModeAperiodic)7, "spare"); 
            table = data;
        }
        #endregion
        #region Static Methods
        
        public static string Lookup(CQI_ReportModeAperiodic key)
        {
            string result = string.Empty;
        
            if (!table.TryGetValue(key, out result))
            {
                // As a backup, return the name of the enum
                if (Enum.IsDefined(typeof(CQI_ReportModeAperiodic), key))
                    result = Enum.GetName(typeof(CQI_ReportModeAperiodic), key);
                else
                    result = "";
            }

            return result;
        }
        #endregion
    }
}
