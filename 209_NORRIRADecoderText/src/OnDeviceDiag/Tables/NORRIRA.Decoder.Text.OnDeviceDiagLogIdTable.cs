namespace NORRIRA.Decoder.Text.OnDeviceDiag.Tables
{
    using System.Collections.Generic;
    using System.Text;
    using System;
    using NORRIRA.Decoder.Messages.OnDeviceDiag;
    
    /// <summary>
    ///  A table definition for OnDeviceDiagLogId. 
    ///  This table contains all possible values for that item.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceDiagLogIdTable
    {
        
        static OnDeviceDiagLogIdTable()
        {
            table = new Dictionary<OnDeviceDiagLogId, string> {{OnDeviceDiagLogId.SessionLog, "Session Log"}};
        }
        
        private static Dictionary<OnDeviceDiagLogId, string> table;
        
        /// <summary>
        ///  A function for getting item code's prefix text inside the table. 
        ///  For items defined by enums, this function translates the enum into a string.
        /// </summary>
        public static string Lookup(OnDeviceDiagLogId key)
        {
            string textfromTable = string.Empty;
            if (!(table.TryGetValue(key, out textfromTable)))
            {
                if (Enum.IsDefined(typeof(OnDeviceDiagLogId), key))
                {
                    textfromTable = System.Enum.GetName(typeof(OnDeviceDiagLogId), key);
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
