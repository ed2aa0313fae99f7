namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    
    using NORRIRA.Decoder.Messages.L3Eps;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class T_StatusProhibitTable
    {
        #region Table Data
        
        private static Dictionary<T_StatusProhibit, string> table;
        
        static T_StatusProhibitTable()
        {
            var data = new Dictionary<T_StatusProhibit, string>();
            data.Add((T_StatusProhibit)0, "sec15"); 
            data.Add((T_StatusProhibit)1, "sec30"); 
            data.Add((T_StatusProhibit)2, "sec60"); 
            data.Add((T_StatusProhibit)3, "sec120"); 
            data.Add((T_StatusProhibit)4, "sec180"); 
            data.Add((T_StatusProhibit)5, "sec240"); 
            data.Add((T_StatusProhibit)6, "sec300"); 
            data.Add((T_StatusProhibit)7, "sec360"); 
            data.Add((T_StatusProhibit)8, "sec420"); 
            data.Add((T_StatusProhibit)9, "sec480"); 
            data.Add((T_StatusProhibit)10, "sec540"); 
            data.Add((T_StatusProhibit)11, "sec600"); 
            data.Add((T_StatusProhibit)12, "sec660"); 
            data.Add((T_StatusProhibit)13, "sec720"); 
            data.Add((T_StatusProhibit)14, "sec780"); 
            data.Add((T_StatusProhibit)15, "sec840"); 
            data.Add((T_StatusProhibit)16, "sec900"); 
            data.Add((T_StatusProhibit)17, "sec1020"); 
            data.Add((T_StatusProhibit)18, "sec1080"); 
            data.Add((T_StatusProhibit)19, "sec1140"); 
            data.Add((T_StatusProhibit)20, "sec1200"); 
            data.Add((T_StatusProhibit)21, "sec1260"); 
            data.Add((T_StatusProhibit)22, "sec1320"); 
            data.Add((T_StatusProhibit)23, "sec1380"); 
            data.Add((T_StatusProhibit)24, "sec1440"); 
            data.Add((T_StatusProhibit)25, "sec1800"); 
            data.Add((T_StatusProhibit)26, "sec2100"); 
            data.Add((T_StatusProhibit)27, "sec2400"); 
            data.Add((T_StatusProhibit)28, "sec2700"); 
            data.Add((T_StatusProhibit)29, "sec3000"); 
            data.Add((T_StatusProhibit)30, "sec3300"); 
            data.Add((T_StatusProhibit)31, "sec3600"); 
            data.Add((T_StatusProhibit)32, "sec4200"); 
            data.Add((T_StatusProhibit)33, "sec4800"); 
            data.Add((T_StatusProhibit)34, "sec5400"); 
            data.Add((T_StatusProhibit)35, "sec6000"); 
            data.Add((T_StatusProhibit)36, "sec6600"); 
            data.Add((T_StatusProhibit)37, "sec7200"); 
            data.Add((T_StatusProhibit)38, "sec7800"); 
            data.Add((T_StatusProhibit)39, "sec8400"); 
            data.Add((T_StatusProhibit)40, "sec9000"); 
            data.Add((T_StatusProhibit)41, "sec9600"); 
            data.Add((T_StatusProhibit)42, "sec10200"); 
            data.Add((T_StatusProhibit)43, "sec10800"); 
            data.Add((T_StatusProhibit)44, "sec11400"); 
            data.Add((T_StatusProhibit)45, "sec12000"); 
            data.Add((T_StatusProhibit)46, "sec12600"); 
            data.Add((T_StatusProhibit)47, "sec13200"); 
            data.Add((T_StatusProhibit)48, "sec13800"); 
            data.Add((T_StatusProhibit)49, "sec14400"); 
            data.Add((T_StatusProhibit)50, "sec15000"); 
            data.Add((T_StatusProhibit)51, "sec15600"); 
            data.Add((T_StatusProhibit)52, "sec16200"); 
            data.Add((T_StatusProhibit)53, "sec16800"); 
            data.Add((T_StatusProhibit)54, "sec17400"); 
            data.Add((T_StatusProhibit)55, "sec18000"); 
            data.Add((T_StatusProhibit)56, "sec18600"); 
            data.Add((T_StatusProhibit)57, "sec19200"); 
            data.Add((T_StatusProhibit)58, "sec19800"); 
            data.Add((T_StatusProhibit)59, "sec20400"); 
            data.Add((T_StatusProhibit)60, "spare3"); 
            data.Add((T_StatusProhibit)61, "spare2"); 
            data.Add((T_StatusProhibit)62, "spare1"); 
            data.Add((T_StatusProhibit)63, ""); 
            table = data;
        }
        #endregion
        #region Static Methods
        
        public static string Lookup(T_StatusProhibit key)
        {
            string result = string.Empty;
        
            if (!table.TryGetValue(key, out result))
            {
                // As a backup, return the name of the enum
                if (Enum.IsDefined(typeof(T_StatusProhibit), key))
                    result = Enum.GetName(typeof(T_StatusProhibit), key);
                else
                    result = "";
            }

            return result;
        }
        #endregion
    }
}
