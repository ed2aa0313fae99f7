/*
 * Registers seventy Pritatro message identities in a lookup table supplied by the caller. Each
 * MessageIdentity key is paired with the value CreateTuple returns for three inputs: the
 * Encoding.Model.MessageIdentity member of the same name, an empty string and the Unspecified
 * category. The method is private to the static partial class MessageIdentityExtensions, so only
 * code inside that class can call it. It returns nothing; its whole effect is the entries it
 * inserts into the dictionary passed in. Every insertion uses Add rather than the indexer, so the
 * table must not already hold any of these keys.
 */
namespace NORRIRA.IdentityRepository
{
    using System;
    using System.Collections.Generic;


    public static partial class MessageIdentityExtensions
    {
        /// <summary>
        /// messageTable must not be null. Nothing checks it, so a null argument raises
        /// NullReferenceException at the first Add, before any entry is inserted. The method
        /// changes the caller's dictionary in place, and the caller can add further entries before
        /// or after this call. Keys are compared with the dictionary's own comparer. With enum
        /// keys, two members that share an underlying value count as one key, and the second Add of
        /// that pair would throw.
        /// </summary>
        private static void AddMessagesPritatro(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
            // Every line in this method follows one pattern. The key comes from this namespace's
            // MessageIdentity, and the first argument to CreateTuple is the member with the
            // identical name in Encoding.Model.MessageIdentity. Renaming or removing a member in
            // either enum stops this code compiling until both names match again. For example,
            // after this method runs, looking up PritatroRrcMessageReport returns the value
            // CreateTuple produced for Encoding.Model.MessageIdentity.PritatroRrcMessageReport,
            // string.Empty and MessageIdentityCategory.Unspecified.
            messageTable.Add(MessageIdentity.PritatroRrcMessageReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroRrcMessageReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroBroadcastMessageReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroBroadcastMessageReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroPagingMessageReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroPagingMessageReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroDlInnerLoopPowerControlReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroDlInnerLoopPowerControlReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroPagingInfoReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroPagingInfoReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroRandomAccessReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroRandomAccessReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroRlcStatisticsReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroRlcStatisticsReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroWcdmaRlcControlReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroWcdmaRlcControlReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroUplinkSignalStrengthAndPowerControlReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroUplinkSignalStrengthAndPowerControlReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroRatReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroRatReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroRrcStateReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroRrcStateReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroUeIdentityReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroUeIdentityReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroUplinkTransportChannelReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroUplinkTransportChannelReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroDownlinkTransportChannelReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroDownlinkTransportChannelReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroUeIntraFreqReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroUeIntraFreqReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroUeInterFrequencyReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroUeInterFrequencyReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroDownlinkTransportChannelStatisticsReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroDownlinkTransportChannelStatisticsReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroUplinkTransportChannelStatisticsReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroUplinkTransportChannelStatisticsReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroGeneralHsdpaReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroGeneralHsdpaReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroHarqHeaderReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroHarqHeaderReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroHsdpaStatisticReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroHsdpaStatisticReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroWcdmaAmrCodecRateReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroWcdmaAmrCodecRateReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroWcdmaH223MuxTxDataReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroWcdmaH223MuxTxDataReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroWcdmaH223MuxRxDataReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroWcdmaH223MuxRxDataReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroWcdmaH245DataReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroWcdmaH245DataReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroSmPdpContextInformationReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroSmPdpContextInformationReport, string.Empty, MessageIdentityCategory.Unspecified));
            // For a Dictionary, Add throws ArgumentException when the key is already present. If
            // that happens partway through, the entries from earlier lines stay in the table and
            // the later ones are never added, so the table is left partly filled. Calling the
            // method again on the same dictionary would then fail at its very first line, because
            // that key is already there.
            messageTable.Add(MessageIdentity.PritatroHandoverEventOccurredReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroHandoverEventOccurredReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroReselectionEventOccurredReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroReselectionEventOccurredReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroBufferStatusReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroBufferStatusReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroPdpUlPacketDataReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroPdpUlPacketDataReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroPdpDlPacketDataReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroPdpDlPacketDataReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroMMMobilityInfoReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroMMMobilityInfoReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroPdcpHeaderReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroPdcpHeaderReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroPdcpSduStatsReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroPdcpSduStatsReport, string.Empty, MessageIdentityCategory.Unspecified));
            // The second argument is string.Empty for every entry in this method, including these.
            // Nothing here supplies a non-empty value for that slot, so code that reads it from
            // the stored tuple should expect the empty string.
            messageTable.Add(MessageIdentity.PritatroGpsMeasurementsReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroGpsMeasurementsReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroGpsNmeaReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroGpsNmeaReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroCellReselectionMeasurementReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroCellReselectionMeasurementReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroGsmCarrierRssiReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroGsmCarrierRssiReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroRakeFingerReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroRakeFingerReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroPrimarySyncReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroPrimarySyncReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroRlcSignalingControlReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroRlcSignalingControlReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroRlcUserDataControlReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroRlcUserDataControlReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroRlcSignalingDataReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroRlcSignalingDataReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroRlcUserDataDataReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroRlcUserDataDataReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroResidualBerReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroResidualBerReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroRakeSearchIntraFrequencyReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroRakeSearchIntraFrequencyReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroRakeSearchInterFrequencyReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroRakeSearchInterFrequencyReport, string.Empty, MessageIdentityCategory.Unspecified));
            // The four Ok and Error format identities that start here are registered exactly like
            // the reports around them, also with the Unspecified category. This method therefore
            // gives them no category that separates them from report messages.
            messageTable.Add(MessageIdentity.PritatroErrorCommandTypeFormat, CreateTuple(Encoding.Model.MessageIdentity.PritatroErrorCommandTypeFormat, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroOkCommandTypeFormat, CreateTuple(Encoding.Model.MessageIdentity.PritatroOkCommandTypeFormat, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroErrorTypeFormat, CreateTuple(Encoding.Model.MessageIdentity.PritatroErrorTypeFormat, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroOkTypeFormat, CreateTuple(Encoding.Model.MessageIdentity.PritatroOkTypeFormat, string.Empty, MessageIdentityCategory.Unspecified));
            // Entries are added in the order written, but a Dictionary does not promise to
            // enumerate them in insertion order. Callers should look entries up by key rather than
            // depend on their position.
            messageTable.Add(MessageIdentity.PritatroGsmDedicatedModeReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroGsmDedicatedModeReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroGsmIdleModeReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroGsmIdleModeReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroGsmRlcMacDownlinkBlockReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroGsmRlcMacDownlinkBlockReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroGsmLlcMessageReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroGsmLlcMessageReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroGsmGprsL3MessageReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroGsmGprsL3MessageReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroGsm3GCellReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroGsm3GCellReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroGsmL2DataReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroGsmL2DataReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroCoverageReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroCoverageReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroGsmL2CsDataReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroGsmL2CsDataReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroGsmL2LapdmMessageReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroGsmL2LapdmMessageReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroGsmLlcThroughputStatisticsReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroGsmLlcThroughputStatisticsReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroGsmRlcMacThroughputStatisticsReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroGsmRlcMacThroughputStatisticsReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroGsmAmrCodecRateReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroGsmAmrCodecRateReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroEdgeGprsRlcMacDownlinkBlockReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroEdgeGprsRlcMacDownlinkBlockReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroEdgeGprsRlcMacUplinkBlockReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroEdgeGprsRlcMacUplinkBlockReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroIncomingCallPresentReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroIncomingCallPresentReport, string.Empty, MessageIdentityCategory.Unspecified));
            // Unlike most of its neighbours, this key and its Encoding.Model counterpart have no
            // Report suffix. The pairing rule still holds, so the name must stay identical on both
            // sides rather than gain the suffix on only one of them.
            messageTable.Add(MessageIdentity.PritatroGsmDedicatedChannels, CreateTuple(Encoding.Model.MessageIdentity.PritatroGsmDedicatedChannels, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.PritatroGsmAmrRatscchReport, CreateTuple(Encoding.Model.MessageIdentity.PritatroGsmAmrRatscchReport, string.Empty, MessageIdentityCategory.Unspecified));
            // This is the last of the seventy entries. A new identity belongs here as one more Add
            // in the same form, with a key not already used in this method. On a Dictionary, a
            // repeated key makes Add throw on every call, even against an empty table.
            messageTable.Add(MessageIdentity.PritatroUnspecifiedGeneralFormatMessage, CreateTuple(Encoding.Model.MessageIdentity.PritatroUnspecifiedGeneralFormatMessage, string.Empty, MessageIdentityCategory.Unspecified));
        }
    }
}
