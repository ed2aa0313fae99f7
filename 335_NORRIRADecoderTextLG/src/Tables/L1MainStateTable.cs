using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.LG;

namespace NORRIRA.Decoder.Text.LG.Tables 
{

    /// <summary>
    /// &lt;summary&gt; 
    /// Contains lookup table mapping L1MainState to string
    /// &lt;/summary&gt;
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class L1MainStateTable
    {
        #region Member Variables
        private static Dictionary<NORRIRA.Decoder.Messages.LG.L1MainState, string> table;
        #endregion

        #region Methods
        
        /// <summary>
        /// Returns a string that exactly repesents the key 
        /// </summary>
        /// <param name="key">Lookup key.</param>	
        /// <returns>String representation.</returns>
        public static string Lookup(NORRIRA.Decoder.Messages.LG.L1MainState key)
        {
            string returnValue = string.Empty;

            if (!table.TryGetValue(key, out returnValue))
            {
                if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.LG.L1MainState), key))
                {
                    returnValue = Enum.GetName(typeof(NORRIRA.Decoder.Messages.LG.L1MainState), key);
                }
                else
                {
                    returnValue = "Unknown"; // be kind to masses
                }
            }

            return returnValue;
        }
        #endregion

        static L1MainStateTable()
        {
            Dictionary<NORRIRA.Decoder.Messages.LG.L1MainState, string> rangeTable = new Dictionary<NORRIRA.Decoder.Messages.LG.L1MainState, string>();
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.L1MainState.Detached, "Detached");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.L1MainState.Searching, "Searching");
            rangeTable.Add(NORRIRA.Decoder.Messages.LG.L1MainState.InCall, "InCall");
            table = rangeTable;
        }
    }
}
