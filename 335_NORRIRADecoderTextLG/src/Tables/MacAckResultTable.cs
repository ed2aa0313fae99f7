using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.LG;

namespace NORRIRA.Decoder.Text.LG.Tables 
{

    /// <summary>
    /// &lt;summary&gt; 
    /// Contains lookup table mapping MacAckResult to string
    /// &lt;/summary&gt;
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MacAckResultTable
    {
        #region Member Variables
        private static Dictionary<NORRIRA.Decoder.Messages.LG.MacAckResult, string> table;
        #endregion

        #region Methods
        
        /// <summary>
        /// Returns a string that exactly repesents the key 
        /// </summary>
        /// <param name="key">Lookup key.</param>	
        /// <returns>String representation.</returns>
        public static string Lookup(NORRIRA.Decoder.Messages.LG.MacAckResult key)
        {
            string returnValue = string.Empty;

            if (!table.TryGetValue(key, out returnValue))
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.LG.MacAckResult), key))
                {
                    returnValue = Enum.GetName(typeof(NORRIRA.Decoder.Messages.LG.MacAckResult), key);
                }
                else
                {
                    returnValue = "Unknown"; // be kind to masses
                }
            }

            return returnValue;
        }
        #endregion

        static MacAckResultTable()
        {
            Dictionary<NORRIRA.Decoder.Messages.LG.MacAckResult, string> rangeTable = new Dictionary<NORRIRA.Decoder.Messages.LG.MacAckResult, string>();
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.MacAckResult.PositiveAcknowledgement, "PositiveAcknowledgement");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.MacAckResult.NegativeAcknowledgement, "NegativeAcknowledgement");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.MacAckResult.AnyHarqProcessNotAvailable, "AnyHarqProcessNotAvailable");
            table = rangeTable;
        }
    }
}
