#if CODE_ANALYSIS
#pragma warning disable 1591
#endif
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>
    /// Handles lookup of values defined in eMPSL_mc_state.
    /// Look for the tag MC_STATE when the Qualcomm Log Specification.xlsx has been updated to locate the declaration of the enum.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MC_STATETable
    {
        private static Dictionary<uint, string> table;

        /// <summary>
        /// Performs lookup based on key.
        /// </summary>
        /// <param name="key">The key to look up.</param>
        /// <returns>Returns the value for the key. Returns empty string if key is not defined.</returns>
        public static string Lookup(uint key)
        {
            string toReturn = string.Empty;
            if ( table.TryGetValue(key, out toReturn) )
            {}
            else
                toReturn = "";

            return toReturn;
        }

        static MC_STATETable()
        {
            table = new Dictionary<uint, string>() {  
                                                  {0 , "MC_IDLE_S                 "}, //0
                                                  {1 , "MC_CALLING_S              "}, //1
                                                  {2 , "MC_INCOMING_S"           }, //2
                                                  {3 , "MC_INCALL_S                   "}, //3
                                                  {4 , "MC_DORMANT_S                  "}, //4
                                                  {5 , "MC_ACTIVATING_S                   "}, //5
                                                  };
        }
    }
}
