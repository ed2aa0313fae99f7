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
    /// Handles lookup of values defined in eMCM_state_e.
    /// Look for the tag MultiPartyState when the Qualcomm Log Specification.xlsx has been updated to locate the declaration of the enum.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MultiPartyStateTable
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

        static MultiPartyStateTable()
        {
            table = new Dictionary<uint, string>() {  {0 , "eMCM_STATE_NULL"           }, //0
                                                      {1 , "eMCM_STATE_ACTIVE"         }, //1
                                                      {2 , "eMCM_STATE_ON_HOLD"        }, //2
                                                      {3 , "eMCM_STATE_DETACHED"       }, //3
                                                  };
        }
    }
}
