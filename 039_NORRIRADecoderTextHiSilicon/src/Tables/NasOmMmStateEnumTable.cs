namespace NORRIRA.Decoder.Text.HiSilicon.Tables
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Messages.HiSilicon;

    /// <summary>
    /// Table for <see cref="NORRIRA.Decoder.Messages.HiSilicon.NasOmMmStateEnum"/>
    /// </summary>
    [SuppressMessage("Microsoft.Reliability", "CA2002:DoNotLockOnObjectsWithWeakIdentity")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NasOmMmStateEnumTable
    {
        /// <summary>
        /// Dictionary of Key and Description.
        /// </summary>
        private static Dictionary<NasOmMmStateEnum, string> table;

        /// <summary>
        /// Get's associated NasOmMmStateEnum's description
        /// </summary>
        /// <param name="key">NasOmMmStateEnum key</param>
        /// <returns>NasOmMmStateEnum's description associated with this key</returns>
        public static String Lookup(NasOmMmStateEnum key)
        {
            string value = String.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(NasOmMmStateEnum), key))
                {
                    value = Enum.GetName(typeof(NasOmMmStateEnum), key);
                }
                else
                {
                    value = "Unknown";
                }
            }

            return value;
        }

        /// <summary>
        /// Initializes static members of the <see cref="NasOmMmStateEnumTable"/> class 
        /// which enables lazy initialization 
        /// </summary>
        static NasOmMmStateEnumTable()
        {
            Dictionary<NasOmMmStateEnum, string> aTable = new Dictionary<NasOmMmStateEnum, string>();
            aTable.Add((NasOmMmStateEnum)0, "state null");
            aTable.Add((NasOmMmStateEnum)1, "5gmm_Null");
            aTable.Add((NasOmMmStateEnum)9, "5gmm_Service_Initiated");
            aTable.Add((NasOmMmStateEnum)10, "5gmm_Service_Request_Initiated_CONNECTED");
            aTable.Add((NasOmMmStateEnum)11, "5gmm_Deregistered_PLMN_SEARCH");
            aTable.Add((NasOmMmStateEnum)12, "5gmm_Deregistered_NO_IMSI");
            aTable.Add((NasOmMmStateEnum)13, "5gmm_Deregistered_ATTEMPTING_TO_UPDATE");
            aTable.Add((NasOmMmStateEnum)14, "5gmm_Deregistered_LIMITED_SERVICE");
            aTable.Add((NasOmMmStateEnum)15, "5gmm_Deregistered_PLMN_SEARCH_no_cell_av");
            aTable.Add((NasOmMmStateEnum)16, "5gmm_Deregistered_INITIATED");
            aTable.Add((NasOmMmStateEnum)17, "5gmm_DEREGISTERED_INITIATED_substate");
            aTable.Add((NasOmMmStateEnum)18, "5gmm_DEREGISTERED_NORMAL_SERVICE");
            aTable.Add((NasOmMmStateEnum)19, "5gmm_Registration_Initiated");
            aTable.Add((NasOmMmStateEnum)22, "5gmm_Registered_NORMAL_SERVICE");
            aTable.Add((NasOmMmStateEnum)23, "5gmm_Registered_NON_NORMAL_SERVICE");
            aTable.Add((NasOmMmStateEnum)24, "5gmm_Registered_MANUAL_NET_RES");
            aTable.Add((NasOmMmStateEnum)25, "5gmm_Service_PDU_Session_Active");
            aTable.Add((NasOmMmStateEnum)26, "5gmm_Service_PDU_Session_Pending");
            aTable.Add((NasOmMmStateEnum)27, "5gmm_Service_Backoff");
            aTable.Add((NasOmMmStateEnum)31, "5gmm_Forbidden_for_service_in_PLMN");
            aTable.Add((NasOmMmStateEnum)32, "5gmm_Sorry_State");
            aTable.Add((NasOmMmStateEnum)33, "5gmm_WAITING_FOR_PDU_SESSION_REQUEST_State");
            table = aTable;
        }
    }
}
