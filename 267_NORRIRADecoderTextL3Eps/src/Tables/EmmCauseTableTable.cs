namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3Eps;
    
    
    /// <summary>
    ///Lookup table EmmCauseTable
    ///</summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class EmmCauseTableTable
    {
        /// <summary>
        /// lookup table
        /// </summary>
        private static Dictionary<uint, string> table;
        /// <summary>
        /// Static lookup method
        /// </summary>
        public static string Lookup(uint key)
        {
            string result = string.Empty;
            if (table.TryGetValue(key, out result))
                return result;
            else
                result = "";
            return result;
        }
        static EmmCauseTableTable()
        {
            Dictionary<uint, string> result = new Dictionary<uint, string>();
            result.Add(2U, "IMSI unknown in HSS");
            result.Add(3U, "Illegal UE");
            result.Add(5U, "IMEI not accepted");
            result.Add(6U, "Illegal ME");
            result.Add(7U, "EPS services not allowed");
            result.Add(8U, "EPS services and non-EPS services not allowed");
            result.Add(9U, "UE identity cannot be derived by the network");
            result.Add(10U, "Implicitly detached");
            result.Add(11U, "PLMN not allowed");
            result.Add(12U, "Tracking Area not allowed");
            result.Add(13U, "Roaming not allowed in this tracking area");
            result.Add(14U, "EPS services not allowed in this PLMN");
            result.Add(15U, "No suitable cells in tracking area");
            result.Add(16U, "MSC temporarily not reachable");
            result.Add(17U, "Network failure");
            result.Add(18U, "CS domain not available");
            result.Add(19U, "ESM failure");
            result.Add(20U, "MAC failure");
            result.Add(21U, "Sync failure");
            result.Add(22U, "Congestion");
            result.Add(23U, "UE security capabilities mismatch");
            result.Add(24U, "Security Mode Rejected, Unspecified");
            result.Add(25U, "Not authorized for this CSG");
            result.Add(26U, "Non-EPS authentication unacceptable");
            result.Add(35U, "Requested service option not authorized in this PLMN");
            result.Add(39U, "CS service temporarily not available");
            result.Add(40U, "No EPS bearer context activated");
            result.Add(42U, "Severe network failure");
            result.Add(95U, "semantically incorrect message");
            result.Add(96U, "invalid mandatory information");
            result.Add(97U, "message type non-existent or not implemented");
            result.Add(98U, "message type not compatible with protocol state");
            result.Add(99U, "information element non-existent or not implemented");
            result.Add(100U, "conditional IE error");
            result.Add(101U, "message not compatible with protocol state");
            table = result;
        }
    }
}
