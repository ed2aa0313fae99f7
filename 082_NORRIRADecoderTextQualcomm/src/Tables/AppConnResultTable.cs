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
    /// Handles lookup of values defined in <see cref="AppConnResult"/>.
    /// Look for the tag AppConnResult when the Qualcomm Log Specification.xlsx has been updated to locate the declaration of the enum.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AppConnResultTable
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

        static AppConnResultTable()
        {
            table = new Dictionary<uint, string>()
            {
                {0, "UE_FAIL                    "}, //0
                {1, "None                       "}, //1
                {2, "Location Not Available     "}, //2
                {3, "Service option not supported within the client"}, //3
                {4, "Voice call not supported within client"}, //4
                {5, "Codec Not supported    "}, //5
                {6, "Protocol Not supported     "}, //6
                {7, "No Radio Resources Available (target cell or client resources)"}, //7
                {8, "Other Location Update ongoing    "}, //8
                {9, "Another CS Connection in progress "}, //9
                {10, "Another PS-DATA Connection in progress     "}, //10
                {11, "Location services disabled    "}, //11
                {12, "Cell barred               "}, //12
                {13, "Forbidden LAI              "}, //13
                {14, "LAI not allowed    "}, //14
                {15, "IMSI Unknown in HLR    "}, //15
                {16, "PLMN not allowed    "}, //16
                {17, "Serving network not authorized    "}, //17
                {18, "LAT not allowed     "}, //18
                {19, "Gprs services not allowed    "}, //19
                {20, "Gprs services not allowed in this PLMN    "}, //20
                {21, "MS identity can not be derived    "}, //21
                {22, "Implicitly Detach    "}, //22
                {23, "No cell available    "}, //23
                {24, "State was changed by Power Save    "}, //24
                {255, "None                       "} //255
            };
        }
    }
}
