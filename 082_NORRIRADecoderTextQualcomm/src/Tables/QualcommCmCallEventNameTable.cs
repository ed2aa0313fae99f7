using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>
    /// The lookup class for QualcommCmCallEventName.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommCmCallEventNameTable
    {
        /// <summary>
        /// Lookup string for 'key'.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        public static string Lookup(QualcommCmCallEventName key)
        {
            string rv = string.Empty;

            // Check the table first, if it is defined there use that, otherwise check System.Enum
            if (!table.TryGetValue(key, out rv))
            {
                if (Enum.IsDefined(typeof(QualcommCmCallEventName), key))
                {
                    rv = Enum.GetName(typeof(QualcommCmCallEventName), key);
                }
                else
                {
                    rv = string.Empty;
                }
            }

            return rv;
        }

        /// <summary>
        /// The lookup table.
        /// </summary>
        private static Dictionary<QualcommCmCallEventName, string> table;

        /// <summary>
        /// Initializes the <see cref="QualcommCmCallEventNameTable" /> class.
        /// </summary>
        static QualcommCmCallEventNameTable()
        {
            Dictionary<QualcommCmCallEventName, string> initTable = new Dictionary<QualcommCmCallEventName, string>();
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_ORIG, "CM_CALL_EVENT_ORIG");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_ORIG_FW, "CM_CALL_EVENT_ORIG_FW");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_ANSWER, "CM_CALL_EVENT_ANSWER");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_END, "CM_CALL_EVENT_END");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_INCOM, "CM_CALL_EVENT_INCOM");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_SRV_OPT, "CM_CALL_EVENT_SRV_OPT");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_CALLER_ID, "CM_CALL_EVENT_CALLER_ID");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_INFO_RECORD, "CM_CALL_EVENT_INFO_RECORD");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_DISPLAY, "CM_CALL_EVENT_DISPLAY");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_CALLED_PARTY_NUM, "CM_CALL_EVENT_CALLED_PARTY_NUM");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_CONNECTED_NUM, "CM_CALL_EVENT_CONNECTED_NUM");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_SETUP_IND, "CM_CALL_EVENT_SETUP_IND");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_PROGRESS_INFO_IND, "CM_CALL_EVENT_PROGRESS_INFO_IND");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_EXT_DISP, "CM_CALL_EVENT_EXT_DISP");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_SIGNAL, "CM_CALL_EVENT_SIGNAL");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_CALLER_NAME, "CM_CALL_EVENT_CALLER_NAME");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_CALLER_SUBADDR, "CM_CALL_EVENT_CALLER_SUBADDR");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_CALLED_PARTY_SUBADDR, "CM_CALL_EVENT_CALLED_PARTY_SUBADDR");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_CONNECTED_NUM_SUBADDR, "CM_CALL_EVENT_CONNECTED_NUM_SUBADDR");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_ALERT, "CM_CALL_EVENT_ALERT");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_REDIRECTING_NUMBER, "CM_CALL_EVENT_REDIRECTING_NUMBER");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_CONNECT, "CM_CALL_EVENT_CONNECT");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_RELEASE, "CM_CALL_EVENT_RELEASE");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_ERR, "CM_CALL_EVENT_ERR");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_INUSE, "CM_CALL_EVENT_INUSE");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_ORIG_THR, "CM_CALL_EVENT_ORIG_THR");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_CALL_FWDED, "CM_CALL_EVENT_CALL_FWDED");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_BARRED, "CM_CALL_EVENT_BARRED");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_IS_JOURNAL, "CM_CALL_EVENT_IS_JOURNAL");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_PROGRESS_INFO, "CM_CALL_EVENT_PROGRESS_INFO");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_NDSS_CONNECT, "CM_CALL_EVENT_NDSS_CONNECT");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_NDSS_RELEASE, "CM_CALL_EVENT_NDSS_RELEASE");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_NDSS_START, "CM_CALL_EVENT_NDSS_START");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_CALLER_ID_NUMBER, "CM_CALL_EVENT_CALLER_ID_NUMBER");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_CALLER_ID_NAME, "CM_CALL_EVENT_CALLER_ID_NAME");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_CALLER_ID_DATE_TIME, "CM_CALL_EVENT_CALLER_ID_DATE_TIME");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_INCOM_FWD_CALL, "CM_CALL_EVENT_INCOM_FWD_CALL");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_SETUP_RES, "CM_CALL_EVENT_SETUP_RES");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_PRIVACY_SETUP, "CM_CALL_EVENT_PRIVACY_SETUP");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_MEAS_REP, "CM_CALL_EVENT_MEAS_REP");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_RECALL, "CM_CALL_EVENT_RECALL");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_UUS1, "CM_CALL_EVENT_UUS1");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_NSS_CLIR_REC, "CM_CALL_EVENT_NSS_CLIR_REC");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_NSS_REL_REC, "CM_CALL_EVENT_NSS_REL_REC");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_NSS_AUD_CTRL, "CM_CALL_EVENT_NSS_AUD_CTRL");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_PRIVACY_MODE_IND, "CM_CALL_EVENT_PRIVACY_MODE_IND");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_EXIT_HDR, "CM_CALL_EVENT_EXIT_HDR");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_PPCSMH_START_IND, "CM_CALL_EVENT_PPCSMH_START_IND");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_PPCSMH_STOP_IND, "CM_CALL_EVENT_PPCSMH_STOP_IND");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_PPCSMH_FADE_IND, "CM_CALL_EVENT_PPCSMH_FADE_IND");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_PPCSMH_AUTH_IND, "CM_CALL_EVENT_PPCSMH_AUTH_IND");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_PPCSMH_KEY_REQ, "CM_CALL_EVENT_PPCSMH_KEY_REQ");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_PPCSMH_SSPR_REQ, "CM_CALL_EVENT_PPCSMH_SSPR_REQ");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_PPCSMH_PUZL_REQ, "CM_CALL_EVENT_PPCSMH_PUZL_REQ");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_NDSS_ORIG_FAIL, "CM_CALL_EVENT_NDSS_ORIG_FAIL");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_NEXT_SRV_CHGD_IND, "CM_CALL_EVENT_NEXT_SRV_CHGD_IND");
            initTable.Add(QualcommCmCallEventName.CM_CALL_CSNA_TXT, "CM_CALL_CSNA_TXT");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_ANALOG_ROAM_STATUS, "CM_CALL_EVENT_ANALOG_ROAM_STATUS");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_IP_AVAIL, "CM_CALL_EVENT_IP_AVAIL");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_NDSS_RELEASE_FAIL, "CM_CALL_EVENT_NDSS_RELEASE_FAIL");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_NDSS_INIT_HO_FAIL, "CM_CALL_EVENT_NDSS_INIT_HO_FAIL");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_HDR_PAGE_MATCH_FAIL, "CM_CALL_EVENT_HDR_PAGE_MATCH_FAIL");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_HDR_SLOTTED_TIMEOUT, "CM_CALL_EVENT_HDR_SLOTTED_TIMEOUT");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_HDR_PREF_SYS_CHGD, "CM_CALL_EVENT_HDR_PREF_SYS_CHGD");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_SUPS_TIMEOUT, "CM_CALL_EVENT_SUPS_TIMEOUT");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_REGISTERED_1X, "CM_CALL_EVENT_REGISTERED_1X");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_REGISTERED_HDR, "CM_CALL_EVENT_REGISTERED_HDR");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_PPCSMH_CONN_ORIG_IND, "CM_CALL_EVENT_PPCSMH_CONN_ORIG_IND");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_REORDER, "CM_CALL_EVENT_REORDER");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_HDR_PAGE_REQ, "CM_CALL_EVENT_HDR_PAGE_REQ");
            initTable.Add(QualcommCmCallEventName.CM_CALL_EVENT_HDR_TCA_DROP, "CM_CALL_EVENT_HDR_TCA_DROP");
            table = initTable;
        }
    }
}
