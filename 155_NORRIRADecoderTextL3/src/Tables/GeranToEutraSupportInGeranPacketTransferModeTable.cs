using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GeranToEutraSupportInGeranPacketTransferModeTable
    {
        private static Dictionary<uint,string> table = new Dictionary<uint, string> 
        { 
             {0,"None"}, {1,"E-UTRAN Neighbour Cell measurements and MS autonomous cell reselection to E-UTRAN supported"}, {2,"CCN towards E-UTRAN, E-UTRAN Neighbour Cell measurement reporting, Network controlled cell reselection to E-UTRAN, E-UTRAN Neighbour Cell measurements, MS autonomous cell reselection to E-UTRAN Supported"}, {3,"PS Handover to E-UTRAN, CCN towards E-UTRAN, E-UTRAN Neighbour Cell measurement reporting, Network controlled cell reselection to E-UTRAN, E-UTRAN Neighbour Cell measurements, MS autonomous cell reselection to E-UTRAN Supported"},  
        };
        public static string Lookup(uint key)
        {
            string retString = string.Empty;
            if (!table.TryGetValue(key, out retString))
            {
                retString = "Undefined value";
            }
            return retString;
        }
    }
}
