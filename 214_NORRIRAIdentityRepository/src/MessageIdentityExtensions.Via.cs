/*
 * Fills a caller-supplied lookup table for the Via family of message identities, pairing each
 * MessageIdentity value with a tuple built by CreateTuple from a display name, a second string and
 * a category. The single method only writes into the dictionary it is given; it creates, clears
 * and reads nothing, so the caller owns the table and must pass a non-null instance. The entries
 * are added one at a time with IDictionary.Add, so the table must not already hold any of these
 * keys, or the call stops at the first clash. All 56 entries here share the same second string
 * (string.Empty) and category (MessageIdentityCategory.Unspecified) and differ only in key and
 * name.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// Message Identity extensions
    /// </summary>
    public static partial class MessageIdentityExtensions
    {
        #region Private Static Methods

        /// <summary>
        /// Adds messages of the Via family
        /// </summary>
        /// <param name="messageTable">The message table.</param>
        private static void AddMessagesVia(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
            // The generic placeholder identity goes in first, but its position has no effect on
            // lookups, because a dictionary finds entries by key regardless of the order they were
            // added. Like every entry below, it uses string.Empty as the second tuple item and
            // MessageIdentityCategory.Unspecified as the category, so code reading these entries
            // can only tell them apart by key and display name.
            messageTable.Add(MessageIdentity.ViaUnspecifiedMessage, CreateTuple("Unspecified message", string.Empty, MessageIdentityCategory.Unspecified));
            // From here most identities come as a command and response pair whose names differ
            // only in the _CMD or _RSP suffix. For example, ViaCpConfigurationInfoCmd maps to
            // "CP_CONFIGURATION_INFO_CMD" and the next line's Rsp key to
            // "CP_CONFIGURATION_INFO_RSP". Each key is registered separately, so adding a new pair
            // takes two Add calls.
            messageTable.Add(MessageIdentity.ViaCpConfigurationInfoCmd, CreateTuple("CP_CONFIGURATION_INFO_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpConfigurationInfoRsp, CreateTuple("CP_CONFIGURATION_INFO_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpSearchResultsActiveSpyCmd, CreateTuple("CP_SEARCH_RESULTS_ACTIVE_SPY_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpSearchResultsActiveSpyRsp, CreateTuple("CP_SEARCH_RESULTS_ACTIVE_SPY_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpStatusRequestCmd, CreateTuple("CP_STATUS_REQUEST_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpStatusRequestRsp, CreateTuple("CP_STATUS_REQUEST_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            // The display name is a separate string literal, not built from the key, so the name
            // shown for a key is exactly the literal passed here. Renaming an enum member does not
            // change its display text, and the reverse is also true.
            messageTable.Add(MessageIdentity.ViaCpGetalvoZoIdCmd, CreateTuple("CP_GET_MOBILE_ID_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpGetalvoZoIdRsp, CreateTuple("CP_GET_MOBILE_ID_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpProtocolRevInUseCmd, CreateTuple("CP_PROTOCOL_REV_IN_USE_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpProtocolRevInUseRsp, CreateTuple("CP_PROTOCOL_REV_IN_USE_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            // In this pair the response is added before the command, unlike the pairs above. This
            // is harmless, because lookups depend on keys and not on insertion order.
            messageTable.Add(MessageIdentity.ViaCpValNetworkInfoDataSpyRsp, CreateTuple("CP_VAL_NETWORK_INFO_DATA_SPY_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpValNetworkInfoDataSpyCmd, CreateTuple("CP_VAL_NETWORK_INFO_DATA_SPY_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpFcpPerfStatSpyCmd, CreateTuple("CP_FCP_PERF_STAT_SPY_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpFcpPerfStatSpyRsp, CreateTuple("CP_FCP_PERF_STAT_SPY_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpRmcRupSearcherStatusSpyCmd, CreateTuple("CP_RMC_RUP_SEARCHER_STATUS_SPY_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpRmcRupSearcherStatusSpyRsp, CreateTuple("CP_RMC_RUP_SEARCHER_STATUS_SPY_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpRcpRtm3PacketPerfStatesSpyCmd, CreateTuple("CP_RCP_RTM3_PACKET_PERF_STATES_SPY_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpRcpRtm3PacketPerfStatesSpyRsp, CreateTuple("CP_RCP_RTM3_PACKET_PERF_STATES_SPY_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            // This is another pair with the Rsp entry added before the Cmd entry. Reordering these
            // lines changes nothing, but adding either key twice would make Add throw
            // ArgumentException.
            messageTable.Add(MessageIdentity.ViaCpDoHybridPrefModeGetRsp, CreateTuple("CP_DO_HYBRID_PREF_MODE_GET_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpDoHybridPrefModeGetCmd, CreateTuple("CP_DO_HYBRID_PREF_MODE_GET_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpRmcSearchSectorInfoSpyCmd, CreateTuple("CP_RMC_SEARCH_SECTOR_INFO_SPY_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpRmcSearchSectorInfoSpyRsp, CreateTuple("CP_RMC_SEARCH_SECTOR_INFO_SPY_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpClcL3StateChangeSpyCmd, CreateTuple("CP_CLC_L3_STATE_CHANGE_SPY_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpClcL3StateChangeSpyRsp, CreateTuple("CP_CLC_L3_STATE_CHANGE_SPY_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            // The display names are not limited to the CP_ prefix; DSPM_ entries are mixed in
            // among them. Every entry, whatever its prefix, still goes into the same table with
            // the same empty second string and Unspecified category.
            messageTable.Add(MessageIdentity.ViaDspmRfcRxTxSpyCmd, CreateTuple("DSPM_RFC_RX_TX_SPY_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaDspmRfcRxTxSpyRsp, CreateTuple("DSPM_RFC_RX_TX_SPY_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpFreqChannelTraceCmd, CreateTuple("CP_FREQ_CHANNEL_TRACE_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpFreqChannelTraceRsp, CreateTuple("CP_FREQ_CHANNEL_TRACE_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpRlpEventStatsSpyCmd, CreateTuple("CP_RLP_EVENT_STATS_SPY_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpRlpEventStatsSpyRsp, CreateTuple("CP_RLP_EVENT_STATS_SPY_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpRmcFmpMacPositionSpyCmd, CreateTuple("CP_RMC_FMP_MAC_POSITION_SPY_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpRmcFmpMacPositionSpyRsp, CreateTuple("CP_RMC_FMP_MAC_POSITION_SPY_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaDspmSchFngrPwrSpyCmd, CreateTuple("DSPM_SCH_FNGR_PWR_SPY_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaDspmSchFngrPwrSpyRsp, CreateTuple("DSPM_SCH_FNGR_PWR_SPY_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpPsStatusSpyCmd, CreateTuple("CP_PS_STATUS_SPY_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpPsStatusSpyRsp, CreateTuple("CP_PS_STATUS_SPY_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpRmcFmpFngPositionSpyCmd, CreateTuple("CP_RMC_FMP_FNG_POSITION_SPY_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpRmcFmpFngPositionSpyRsp, CreateTuple("CP_RMC_FMP_FNG_POSITION_SPY_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpSlcStateSpyCmd, CreateTuple("CP_SLC_STATE_SPY_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpSlcStateSpyRsp, CreateTuple("CP_SLC_STATE_SPY_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            // The three all-off entries starting here are commands with no matching _RSP entry in
            // this table. A lookup for a response counterpart would therefore find nothing here.
            messageTable.Add(MessageIdentity.ViaCpSpyAllOffCmd, CreateTuple("CP_SPY_ALL_OFF_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaDspmSpyAllOffCmd, CreateTuple("DSPM_SPY_ALL_OFF_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpTraceAllOffCmd, CreateTuple("CP_TRACE_ALL_OFF_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            // Pairs resume here after the three unpaired all-off commands. Lines from here to the
            // end again add a Cmd key and then its Rsp key.
            messageTable.Add(MessageIdentity.ViaCpFcpPafDpaRlpStatSpyCmd, CreateTuple("CP_FCP_PAF_DPA_RLP_STAT_SPY_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpFcpPafDpaRlpStatSpyRsp, CreateTuple("CP_FCP_PAF_DPA_RLP_STAT_SPY_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpRcpParMfpaRlpStatSpyCmd, CreateTuple("CP_RCP_PAR_MFPA_RLP_STAT_SPY_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpRcpParMfpaRlpStatSpyRsp, CreateTuple("CP_RCP_PAR_MFPA_RLP_STAT_SPY_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpFcpPafMfpaRlpStatSpyCmd, CreateTuple("CP_FCP_PAF_MFPA_RLP_STAT_SPY_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpFcpPafMfpaRlpStatSpyRsp, CreateTuple("CP_FCP_PAF_MFPA_RLP_STAT_SPY_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpFcpDrcTableSpyCmd, CreateTuple("CP_FCP_DRC_TABLE_SPY_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpFcpDrcTableSpyRsp, CreateTuple("CP_FCP_DRC_TABLE_SPY_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            // With a standard Dictionary, an exception from a duplicate key at any line leaves
            // every earlier entry from this method in the table. A failed call therefore leaves
            // the table partly filled rather than unchanged.
            messageTable.Add(MessageIdentity.ViaCpReportEventTraceCmd, CreateTuple("CP_REPORT_EVENT_TRACE_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpReportEventTraceRsp, CreateTuple("CP_REPORT_EVENT_TRACE_RSP", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.ViaCpHoPrevTraceCmd, CreateTuple("CP_HO_PREV_TRACE_CMD", string.Empty, MessageIdentityCategory.Unspecified));
            // This last response closes the list, and no checks follow it. The method returns
            // nothing, so the caller sees its work only through the entries now in the table it
            // passed in.
            messageTable.Add(MessageIdentity.ViaCpHoPrevTraceRsp, CreateTuple("CP_HO_PREV_TRACE_RSP", string.Empty, MessageIdentityCategory.Unspecified));
        }

        #endregion Private Static Methods
    }
}
