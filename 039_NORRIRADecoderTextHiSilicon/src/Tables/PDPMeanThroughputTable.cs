namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.HiSilicon;

    /// <summary>
    /// Table for <see cref="NORRIRA.Decoder.Messages.HiSilicon.PDPMeanThroughput"/>
    /// </summary>
    [SuppressMessage("Microsoft.Reliability", "CA2002:DoNotLockOnObjectsWithWeakIdentity")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PDPMeanThroughputTable
    {
        /// <summary>
        /// Dictionary of Key and Description.
        /// </summary>
        private static Dictionary<PDPMeanThroughput, string> table;

        /// <summary>
        /// Get's associated PDPMeanThroughput's description
        /// </summary>
        /// <param name="key">PDPMeanThroughput key</param>
        /// <returns>PDPMeanThroughput's description associated with this key</returns>
        public static String Lookup(PDPMeanThroughput key)
        {
            string value = String.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(PDPMeanThroughput), key))
                {
                    value = Enum.GetName(typeof(PDPMeanThroughput), key);
                }
                else
                {
                    value = "Unknown";
                }
            }

            return value;
        }

        /// <summary>
        /// Initializes static members of the <see cref="PDPMeanThroughputTable"/> class 
        /// which enables lazy initialization 
        /// </summary>
        static PDPMeanThroughputTable()
        {
            Dictionary<PDPMeanThroughput, string> aTable = new Dictionary<PDPMeanThroughput, string>();
            aTable.Add((PDPMeanThroughput)0, "best effort");
            aTable.Add((PDPMeanThroughput)1, "0.22 kbps");
            aTable.Add((PDPMeanThroughput)2, "0.44 kbps");
            aTable.Add((PDPMeanThroughput)3, "1.11 kbps");
            aTable.Add((PDPMeanThroughput)4, "2.23 kbps");
            aTable.Add((PDPMeanThroughput)5, "4.46 kbps");
            aTable.Add((PDPMeanThroughput)6, "11.1 kbps");
            aTable.Add((PDPMeanThroughput)7, "22.3 kbps");
            aTable.Add((PDPMeanThroughput)8, "44.6 kbps");
            aTable.Add((PDPMeanThroughput)9, "111 kbps");
            aTable.Add((PDPMeanThroughput)10, "223 kbps");
            aTable.Add((PDPMeanThroughput)11, "557 kbps");
            aTable.Add((PDPMeanThroughput)12, "1.11 Mbps");
            aTable.Add((PDPMeanThroughput)13, "2.23 Mbps");
            aTable.Add((PDPMeanThroughput)14, "11.1 Mbps");
            aTable.Add((PDPMeanThroughput)15, "22.3 Mbps");
            aTable.Add((PDPMeanThroughput)16, "557 Mbps");
            aTable.Add((PDPMeanThroughput)17, "22.4 kbps");
            aTable.Add((PDPMeanThroughput)18, "100 kbps");
            aTable.Add((PDPMeanThroughput)19, "50 kbps");
            aTable.Add((PDPMeanThroughput)20, "50 kbps");
            aTable.Add((PDPMeanThroughput)21, "50 kbps");
            aTable.Add((PDPMeanThroughput)22, "50 kbps");
            aTable.Add((PDPMeanThroughput)23, "50 kbps");
            aTable.Add((PDPMeanThroughput)24, "50 kbps");
            aTable.Add((PDPMeanThroughput)25, "50 kbps");
            aTable.Add((PDPMeanThroughput)26, "50 kbps");
            aTable.Add((PDPMeanThroughput)27, "50 kbps");
            aTable.Add((PDPMeanThroughput)28, "50 kbps");
            aTable.Add((PDPMeanThroughput)29, "50 kbps");
            aTable.Add((PDPMeanThroughput)30, "best effort");
            aTable.Add((PDPMeanThroughput)31, "50 kbps");
            table = aTable;
        }
    }
}
