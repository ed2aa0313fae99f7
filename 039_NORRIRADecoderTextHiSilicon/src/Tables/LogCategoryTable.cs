namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.HiSilicon;

    /// <summary>
    /// Table for <see cref="NORRIRA.Decoder.Messages.HiSilicon.LogCategory"/>
    /// </summary>
    [SuppressMessage("Microsoft.Reliability", "CA2002:DoNotLockOnObjectsWithWeakIdentity")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LogCategoryTable
    {
        /// <summary>
        /// Dictionary of Key and Description.
        /// </summary>
        private static Dictionary<LogCategory, string> table;

        /// <summary>
        /// Get's associated LogCategory's description
        /// </summary>
        /// <param name="key">LogCategory key</param>
        /// <returns>LogCategory's description associated with this key</returns>
        public static String Lookup(LogCategory key)
        {
            string value = String.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(LogCategory), key))
                {
                    value = Enum.GetName(typeof(LogCategory), key);
                }
                else
                {
                    value = "Unknown";
                }
            }

            return value;
        }

        /// <summary>
        /// Initializes static members of the <see cref="LogCategoryTable"/> class 
        /// which enables lazy initialization 
        /// </summary>
        static LogCategoryTable()
        {
            Dictionary<LogCategory, string> aTable = new Dictionary<LogCategory, string>();
            aTable.Add((LogCategory)1, "NAS");
            aTable.Add((LogCategory)2, "User Plane PDCP_RX");
            aTable.Add((LogCategory)3, "User Plane PDCP_TX");
            aTable.Add((LogCategory)4, "Cell Measurements");
            table = aTable;
        }
    }
}
