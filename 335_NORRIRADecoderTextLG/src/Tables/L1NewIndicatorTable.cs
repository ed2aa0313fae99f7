using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.LG;

namespace NORRIRA.Decoder.Text.LG.Tables 
{

    /// <summary>
    /// &lt;summary&gt; 
    /// Contains lookup table mapping L1NewIndicator to string
    /// &lt;/summary&gt;
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class L1NewIndicatorTable
    {
        #region Member Variables
        private static Dictionary<NORRIRA.Decoder.Messages.LG.L1NewIndicator, string> table;
        #endregion

        #region Methods
        
        /// <summary>
        /// Returns a string that exactly repesents the key 
        /// </summary>
        /// <param name="key">Lookup key.</param>	
        /// <returns>String representation.</returns>
        public static string Lookup(NORRIRA.Decoder.Messages.LG.L1NewIndicator key)
        {
            string returnValue = string.Empty;

            if (!table.TryGetValue(key, out returnValue))
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.LG.L1NewIndicator), key))
                {
                    returnValue = Enum.GetName(typeof(NORRIRA.Decoder.Messages.LG.L1NewIndicator), key);
                }
                else
                {
                    returnValue = "Unknown"; // be kind to masses
                }
            }

            return returnValue;
        }
        #endregion

        static L1NewIndicatorTable()
        {
            Dictionary<NORRIRA.Decoder.Messages.LG.L1NewIndicator, string> rangeTable = new Dictionary<NORRIRA.Decoder.Messages.LG.L1NewIndicator, string>();
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.L1NewIndicator.Retransmission, "Retransmission");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.L1NewIndicator.NewTransmission, "New Transmission");
            table = rangeTable;
        }
    }
}
