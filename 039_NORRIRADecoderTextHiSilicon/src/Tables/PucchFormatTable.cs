namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.HiSilicon;

    /// <summary>
    /// Table for <see cref="NORRIRA.Decoder.Messages.HiSilicon.PucchFormat"/>
    /// </summary>
    [SuppressMessage("Microsoft.Reliability", "CA2002:DoNotLockOnObjectsWithWeakIdentity")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PucchFormatTable
    {
        /// <summary>
        /// Dictionary of Key and Description.
        /// </summary>
        private static Dictionary<PucchFormat, string> table;

        /// <summary>
        /// Get's associated PucchFormat's description
        /// </summary>
        /// <param name="key">PucchFormat key</param>
        /// <returns>PucchFormat's description associated with this key</returns>
        public static String Lookup(PucchFormat key)
        {
            string value = String.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(PucchFormat), key))
                {
                    value = Enum.GetName(typeof(PucchFormat), key);
                }
                else
                {
                    value = "Unknown";
                }
            }

            return value;
        }

        /// <summary>
        /// Initializes static members of the <see cref="PucchFormatTable"/> class 
        /// which enables lazy initialization 
        /// </summary>
        static PucchFormatTable()
        {
            Dictionary<PucchFormat, string> aTable = new Dictionary<PucchFormat, string>();
            aTable.Add((PucchFormat)0, "format 1");
            aTable.Add((PucchFormat)1, "format 1A");
            aTable.Add((PucchFormat)2, "format 1B");
            aTable.Add((PucchFormat)3, "format 2");
            aTable.Add((PucchFormat)4, "format 2A");
            aTable.Add((PucchFormat)5, "format 2B");
            table = aTable;
        }
    }
}
