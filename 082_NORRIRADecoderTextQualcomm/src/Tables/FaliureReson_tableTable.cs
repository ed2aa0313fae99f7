using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>
    /// Table is used to convert numeric values to strings according to a given match   
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FaliureReson_tableTable
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;

        /// <summary>Lookup method is an integral part of Table class</summary>
        /// <remarks> 
        /// Lookup method accepts the key number to search if exists in the Dictionary added with entries
        /// Upon successfull search it returns the corresonding string value
        /// In case if key not found it returns empty string
        /// </remarks>
        /// <param name="key">Key to be searched in the Table instance</param>
        ///<returns>Corresponding string to Key or empty string</returns>
        public static string Lookup(uint key)
        {
            string returnVal = string.Empty;
            if (table.TryGetValue(key, out returnVal).Equals(true))
            {
            }
            else
            {
                returnVal = "";
            }
            return returnVal;
        }
        /// <summary>Table is used to convert numeric values to strings according to a given match   </summary>
        static FaliureReson_tableTable()
        {
            table = new System.Collections.Generic.Dictionary<uint, string>();
    table.Add(0, "Implementation Not Done");
    table.Add(1, "NetWorkFailure");
    table.Add(2, "RL_Failure");
    table.Add(3, "Physical Channel failure");
    table.Add(4, "Uplink Break DCH");
    table.Add(5, "Downlink Break DCH");
    table.Add(6, "Cell Changes max reached");
    table.Add(7, "Released Cell Change");
    table.Add(8, "HHO fail");
    table.Add(9, "UnAvailableRACHchannel");
    table.Add(10, "CampOutOfSvcCM");
    table.Add(11, "DeAvailableRRCChannel");
    table.Add(12, "Ue Release");
    table.Add(13, "Paging Failure");
    table.Add(14, "RetransFail");
    table.Add(15, "CellPCHReselFail");
    table.Add(16, "CellReselFail");
    table.Add(17, "BreakupCCCH");
    table.Add(18, "BreakupDCH");
    table.Add(19, "RB cfg fail");
    table.Add(20, "UERegFail");
    table.Add(21, "ChnCfgFail");
    table.Add(22, "DetBreakUESuspective");
    table.Add(23, "RbsRejDueToMaxRb");
    table.Add(24, "RbscfgUnSupportUEcapbl");
    table.Add(25, "CodeutzDisable");
    table.Add(26, "RbscfgRejLowRsrc");
    table.Add(27, "rlswitchfail");
    table.Add(28, "UERelWithMeasCfg");
    table.Add(29, "RealseAllUEGoingiIdle");
    table.Add(30, "NetworkFailureAfterRegistration");
    table.Add(31, "InvalidUeMessage");
    table.Add(32, "CellChangeOrderRetransFailure");
    table.Add(33, "CellChangeOrderRLCIndiFailure");
    table.Add(34, "CellChangeOrderInterRATFailure");
    table.Add(35, "SupServdCellCapbl");
    table.Add(36, "UEintgritycheckFailure");
        }
    }
}
