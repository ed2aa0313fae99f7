#if CODE_ANALYSIS
#pragma warning disable 1591
#endif
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>
    /// Handles lookup of values defined in <see cref="RatConfigurationMode"/>.
    /// Look for the tag RatConfigurationMode when the Qualcomm Log Specification.xlsx has been updated to locate the declaration of the enum.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RatConfigurationModeTable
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
            if (!(table.TryGetValue(key, out toReturn)))
            {
                toReturn = "";
            } 
            return toReturn;
        }

        static RatConfigurationModeTable()
        {
            table = new Dictionary<uint, string>()
            {
                {0, "None"}, //0
                {1, "Gsm" }, //1
                {2, "Wcdma" }, //2
                {3, "Lte" }, //3
                {4, "Cdma" }, //4
                {5, "Hdr" }, //5
                {6, "TdScdma" }, //6
                {7, "TdScdmaWcdma" }, //7
                {8, "WcdmaHdr" }, //8
                {9, "WcdmaLteHdr" }, //9
                {10, "GsmWcdmaLteHdr"}, //10
            };
        }
    }
}
