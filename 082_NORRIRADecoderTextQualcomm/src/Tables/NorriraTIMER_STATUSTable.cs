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
    /// Handles lookup of values defined in eMPSL_TIMER_STATUS.
    /// Look for the tag NorriraTIMER_STATUS when the Qualcomm Log Specification.xlsx has been updated to locate the declaration of the enum.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NorriraTIMER_STATUSTable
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
                toReturn = "Unknown ";

            return toReturn;
        }

        static NorriraTIMER_STATUSTable()
        {
            table = new Dictionary<uint, string>() {  {0 , "TIMER_COMPARE           "}, //0
                                                      {1 , "L1_TIMER_DELAY          "}, //1
                                                      {2 , "L1_TIMER_PERIODIC       "}, //2
                                                  };
        }
    }
}
