namespace NORRIRA.Decoder.Text.OnDeviceDiag.Tables
{
    using System.Collections.Generic;
    using System.Text;
    using System;
    using NORRIRA.Decoder.Messages.OnDeviceDiag;
    
    /// <summary>
    ///  A table definition for DiagStartResponseErrorCause. 
    ///  This table contains all possible values for that item.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class DiagStartResponseErrorCauseTable
    {
        
        static DiagStartResponseErrorCauseTable()
        {
            Dictionary<DiagStartResponseErrorCause, string> intermVar = new Dictionary<DiagStartResponseErrorCause, string>();
            intermVar.Add(DiagStartResponseErrorCause.None, "None");
            intermVar.Add(DiagStartResponseErrorCause.NonDiagCapableDevice, "Non Diag Capable Device");
            table = intermVar;
        }
        
        private static Dictionary<DiagStartResponseErrorCause, string> table;
        
        /// <summary>
        ///  A function for getting item code's prefix text inside the table. 
        ///  For items defined by enums, this function translates the enum into a string.
        /// </summary>
        public static string Lookup(DiagStartResponseErrorCause key)
        {
            string textfromTable = string.Empty;
            if (!(table.TryGetValue(key, out textfromTable)))
            {
                if (Enum.IsDefined(typeof(DiagStartResponseErrorCause), key))
                {
                    textfromTable = System.Enum.GetName(typeof(DiagStartResponseErrorCause), key);
                }
                else
                {
                    textfromTable = "Undefined";
                }
            }
            return textfromTable;
        }
    }
}
