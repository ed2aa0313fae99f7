using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.LG;

namespace NORRIRA.Decoder.Text.LG.Tables 
{

    /// <summary>
    /// &lt;summary&gt; 
    /// Contains lookup table mapping L1TransmissionScheme to string
    /// &lt;/summary&gt;
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class L1TransmissionSchemeTable
    {
        #region Member Variables
        private static Dictionary<NORRIRA.Decoder.Messages.LG.L1TransmissionScheme, string> table;
        #endregion

        #region Methods
        
        /// <summary>
        /// Returns a string that exactly repesents the key 
        /// </summary>
        /// <param name="key">Lookup key.</param>	
        /// <returns>String representation.</returns>
        public static string Lookup(NORRIRA.Decoder.Messages.LG.L1TransmissionScheme key)
        {
            string returnValue = string.Empty;

            if (!table.TryGetValue(key, out returnValue))
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.LG.L1TransmissionScheme), key))
                {
                    returnValue = Enum.GetName(typeof(NORRIRA.Decoder.Messages.LG.L1TransmissionScheme), key);
                }
                else
                {
                    returnValue = "Unknown"; // be kind to masses
                }
            }

            return returnValue;
        }
        #endregion

        static L1TransmissionSchemeTable()
        {
            Dictionary<NORRIRA.Decoder.Messages.LG.L1TransmissionScheme, string> rangeTable = new Dictionary<NORRIRA.Decoder.Messages.LG.L1TransmissionScheme, string>();
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.L1TransmissionScheme.SingleAntenna, "SingleAntenna");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.L1TransmissionScheme.DataDIversityOnly, "DataDiversityOnly");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.L1TransmissionScheme.OpenLoopMultipleInutMultipleOutput, "OpenLoopMultipleInputMultipleOutput");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.L1TransmissionScheme.OpenLoopMIMO, "OpenLoopMIMO");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.L1TransmissionScheme.CloseLoopMIMO, "ClosedLoopMIMO");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.L1TransmissionScheme.Reserved, "Reserved");
            table = rangeTable;
        }
    }
}
