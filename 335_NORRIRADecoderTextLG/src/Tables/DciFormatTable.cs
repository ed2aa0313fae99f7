using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.LG;

namespace NORRIRA.Decoder.Text.LG.Tables 
{

    /// <summary>
    /// &lt;summary&gt; 
    /// Contains lookup table mapping DciFormat to string
    /// &lt;/summary&gt;
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DciFormatTable
    {
        #region Member Variables
        private static Dictionary<NORRIRA.Decoder.Messages.LG.DciFormat, string> table;
        #endregion

        #region Methods
        
        /// <summary>
        /// Returns a string that exactly repesents the key 
        /// </summary>
        /// <param name="key">Lookup key.</param>	
        /// <returns>String representation.</returns>
        public static string Lookup(NORRIRA.Decoder.Messages.LG.DciFormat key)
        {
            string returnValue = string.Empty;

            if (!table.TryGetValue(key, out returnValue))
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.LG.DciFormat), key))
                {
                    returnValue = Enum.GetName(typeof(NORRIRA.Decoder.Messages.LG.DciFormat), key);
                }
                else
                {
                    returnValue = "Unknown"; // be kind to masses
                }
            }

            return returnValue;
        }
        #endregion

        static DciFormatTable()
        {
            Dictionary<NORRIRA.Decoder.Messages.LG.DciFormat, string> rangeTable = new Dictionary<NORRIRA.Decoder.Messages.LG.DciFormat, string>();
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.DciFormat.DCI_0, "DCI_0");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.DciFormat.DCI_1, "DCI_1");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.DciFormat.DCI_2, "DCI_2");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.DciFormat.DCI_3, "DCI_3");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.DciFormat.DCI_4, "DCI_4");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.DciFormat.DCI_5, "DCI_5");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.DciFormat.DCI_6, "DCI_6");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.DciFormat.DCI_7, "DCI_7");
            table = rangeTable;
        }
    }
}
