namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.HiSilicon;

    /// <summary>
    /// Table for <see cref="NORRIRA.Decoder.Messages.HiSilicon.RoamingStatus"/>
    /// </summary>
    [SuppressMessage("Microsoft.Reliability", "CA2002:DoNotLockOnObjectsWithWeakIdentity")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RoamingStatusTable
    {
        /// <summary>
        /// Dictionary of Key and Description.
        /// </summary>
        private static Dictionary<RoamingStatus, string> table;

        /// <summary>
        /// Get's associated RoamingStatus's description
        /// </summary>
        /// <param name="key">RoamingStatus key</param>
        /// <returns>RoamingStatus's description associated with this key</returns>
        public static String Lookup(RoamingStatus key)
        {
            string value = String.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(RoamingStatus), key))
                {
                    value = Enum.GetName(typeof(RoamingStatus), key);
                }
                else
                {
                    value = "Unknown";
                }
            }

            return value;
        }

        /// <summary>
        /// Initializes static members of the <see cref="RoamingStatusTable"/> class 
        /// which enables lazy initialization 
        /// </summary>
        static RoamingStatusTable()
        {
            Dictionary<RoamingStatus, string> aTable = new Dictionary<RoamingStatus, string>();
            aTable.Add((RoamingStatus)0, "Domestic");
            aTable.Add((RoamingStatus)1, "Inbound");
            aTable.Add((RoamingStatus)2, "Going-overseas");
            aTable.Add((RoamingStatus)3, "Foreign-to-foreign");
            table = aTable;
        }
    }
}
