/*
 * Fills a lookup table that maps each MessageIdentity value to a tuple of display name, a second
 * string and a MessageIdentityCategory, with one group of identities per method. All three methods
 * take the same dictionary and call Add once per identity, passing it the result of CreateTuple.
 * The table is built by calling the methods in turn on one instance. Every entry pairs a literal
 * display name with string.Empty and MessageIdentityCategory.Unspecified. Because Add is used
 * rather than the indexer, an identity already present makes the call throw instead of replacing
 * the entry, so no two groups may register the same identity.
 */
using System;
using System.Collections.Generic;
namespace NORRIRA.IdentityRepository
{
    public static partial class MessageIdentityExtensions
    {
        /// <summary>
        /// Registers the identities whose member names start with Internal. Each display name is
        /// the member name with that prefix dropped, typed out as a literal rather than built from
        /// the member, so renaming a member leaves its display text unchanged. If an Add throws
        /// partway through, the entries added before it stay in the table.
        /// </summary>
        private static void AddMessagesInternal(
            IDictionary <MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
            // CreateTuple receives the display name first, string.Empty second and the category
            // third, and every entry in the three methods uses this same argument order.
            messageTable.Add(MessageIdentity.InternalDeviceConnect, CreateTuple("DeviceConnect", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.InternalDeviceDisconnect, CreateTuple("DeviceDisconnect", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.InternalAdbCommand, CreateTuple("AdbCommand", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.InternalProtocolPerformance, CreateTuple("ProtocolPerformance", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.InternalDialAttempt, CreateTuple("DialAttempt", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.InternalAtCommand, CreateTuple("AtCommand", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.InternalAtResponse, CreateTuple("AtResponse", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.InternalAdbResponse, CreateTuple("AdbResponse", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.InternalProtocolFramesMissing, CreateTuple("ProtocolFramesMissing", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.InternalProtocolCdmaPilotIncrementSettings, CreateTuple("ProtocolCdmaPilotIncrementSettings", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.InternalProtocolNoDataTimeout, CreateTuple("ProtocolNoDataTimeout", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.InternalHangUp, CreateTuple("HangUp", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.InternalProtocolBandLockReport, CreateTuple("ProtocolBandLockReport", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.InternalProtocolRatLockReport, CreateTuple("ProtocolRatLockReport", string.Empty, MessageIdentityCategory.Unspecified));
            // The display text writes UE in capitals where the member name has Ue, so the two
            // strings differ in case even after the prefix is dropped.
            messageTable.Add(MessageIdentity.InternalProtocolCdmaFollowUeAnalyzeParameters, CreateTuple("ProtocolCdmaFollowUEAnalyzeParameters", string.Empty, MessageIdentityCategory.Unspecified));
            // As above, the display text writes IPsec while the member name has Ipsec.
            messageTable.Add(MessageIdentity.InternalProtocolIpsecKeyReport, CreateTuple("ProtocolIPsecKeyReport", string.Empty, MessageIdentityCategory.Unspecified));
        }
        /// <summary>
        /// Registers the Altair identities with titles written for display rather than copied from
        /// member names. Ul and Dl become Uplink and Downlink, abbreviations are upper-cased, and
        /// the parts of a split message get a numbered suffix.
        /// </summary>
        private static void AddMessagesAltair(
            IDictionary <MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
            // This title is shared by three identities in this method: this one, the text-trace
            // one and the unspecified L3 one. Display names in the table are therefore not unique
            // and cannot be used to tell these identities apart or to find an identity from its
            // name.
            messageTable.Add(MessageIdentity.AltairUnspecifiedMessage, CreateTuple("Unspecified Message", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.AltairUnspecifiedTextTraceMessage, CreateTuple("Unspecified Message", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.AltairUlSchedulingInfoMessage, CreateTuple("Uplink Scheduling Message", string.Empty, MessageIdentityCategory.Unspecified));
            // Part1 and Part2 map to the suffixes (1) and (2), and both parts carry the same base
            // title.
            messageTable.Add(MessageIdentity.AltairDlSchedulingPart1Message, CreateTuple("Downlink Scheduling Message (1)", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.AltairDlSchedulingPart2Message, CreateTuple("Downlink Scheduling Message (2)", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.AltairUeTxPowerMessage, CreateTuple("UE Tx Power Message", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.AltairRsrpCellMeasurementMessage,
                             CreateTuple("RSRP Cell Measurement Message", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.AltairRsrqAndRssiCellMeasurementMessage,
                             CreateTuple("RSRQ and RSSI Cell Measurement Message", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.AltairSinrMessage, CreateTuple("SINR Message", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.AltairMimoInfoMessage, CreateTuple("MIMO Info Message", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.AltairCqiPart1Message, CreateTuple("C\x0010" + char.ConvertFromUtf32(4099) + "⤙ঠൠ൝ൠฑ๘༡༙ൡ൘", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.AltairCqiPart2Message, CreateTuple("CQI Message", string.Empty, MessageIdentityCategory.Unspecified));
            // The title adds an L1 prefix that the member name does not have.
            messageTable.Add(MessageIdentity.AltairServingCellInfoMessage, CreateTuple("L1 Serving Cell Info Message", string.Empty, MessageIdentityCategory.Unspecified));
            // From here to the end of the method, the titles drop the trailing Message word that
            // the member names carry.
            messageTable.Add(MessageIdentity.AltairRxStatisticsMessage, CreateTuple("Rx Statistics", string.Empty, MessageIdentityCategory.Unspecified));
            // Here the member without a part number gets the (1) suffix, and only the second
            // member names its part.
            messageTable.Add(MessageIdentity.AltairTransmissionStatisticsMessage,
                             CreateTuple("Transmission Statistics (1)", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.AltairTransmissionStatisticsPart2Message,
                             CreateTuple("Transmission Statistics (2)", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.AltairMacThroughputMessage, CreateTuple("MAC Throughput", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.AltairRlcThroughputMessage, CreateTuple("RLC Throughput", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.AltairPdcpThroughputMessage, CreateTuple("PDCP Throughput", string.Empty, MessageIdentityCategory.Unspecified));
            // The A in the member name does not appear in the title, which reads L1 Throughput.
            messageTable.Add(MessageIdentity.AltairL1AThroughputMessage, CreateTuple("L1 Throughput", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.AltairRrcStateMessage, CreateTuple("RRC State", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.AltairEmmStatusMessage, CreateTuple("EMM Status", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.AltairRrcInitialCellSearchMessage, CreateTuple("RRC Initial Cell Search", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.AltairRrcCellReselectionMessage, CreateTuple("RRC Cell Reselection", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.AltairRrcHandoverStartMessage, CreateTuple("RRC Handover Start", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.AltairRrcHandoverEndMessage, CreateTuple("RRC Handover End", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.AltairRrcAbnormalDisconnectMessage,
                             CreateTuple("RRC Abnormal Disconnect", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.AltairNasMessageSignalingMessage,
                             CreateTuple("NAS Message Signaling", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.AltairRrcMessageSignalingMessage,
                             CreateTuple("RRC Message Signaling", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.AltairHarqMessage, CreateTuple("HARQ", string.Empty, MessageIdentityCategory.Unspecified));
            // This is the third entry titled Unspecified Message; its key differs from the other
            // two, so Add accepts it despite the repeated title.
            messageTable.Add(MessageIdentity.AltairUnspecifiedL3Message, CreateTuple("Unspecified Message", string.Empty, MessageIdentityCategory.Unspecified));
        }
        /// <summary>
        /// Registers the Caltavel identities. Each command is listed next to its reply, and the
        /// reply is titled as the command plus Response. The three scan reports have no paired
        /// response entry.
        /// </summary>
        private static void AddMessagesCaltavel(
            IDictionary <MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
            // This member name puts Unspecified before the group name, unlike the Altair members,
            // and its title is the bare word Unspecified.
            messageTable.Add(MessageIdentity.UnspecifiedCaltavelMessage, CreateTuple("Unspecified", string.Empty, MessageIdentityCategory.Unspecified));
            // Request and reply are separate keys with separate titles, so adding one without the
            // other leaves the table with only half of the pair.
            messageTable.Add(MessageIdentity.CaltavelCapabilitiesRequest, CreateTuple("Capabilities Request", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.CaltavelCapabilitiesResponse,
                             CreateTuple("Capabilities Response", string.Empty, MessageIdentityCategory.Unspecified));
            // The scan-report titles keep the technology acronym and the scanned quantity, such as
            // CDMA PN or LTE Cell ID, at the front.
            messageTable.Add(MessageIdentity.CaltavelCdmaPnScanReport, CreateTuple("CDMA PN Scan Report", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.CaltavelLteCellIdScanReport, CreateTuple("LTE Cell ID Scan Report", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.CaltavelQueryActiveModules, CreateTuple("Query Active Modules", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.CaltavelQueryActiveModulesResponse,
                             CreateTuple("Query Active Modules Response", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.CaltavelSelfNoiseTest, CreateTuple("Self Noise Test", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.CaltavelSelfNoiseTestResponse,
                             CreateTuple("Self Noise Test Response", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.CaltavelSpectrumScanReport, CreateTuple("Spectrum Scan Report", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.CaltavelStopScan, CreateTuple("Stop Scan", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.CaltavelStopScanResponse, CreateTuple("Stop Scan Response", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.CaltavelConfigureReceiver, CreateTuple("Configure Receiver", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.CaltavelConfigureReceiverResponse,
                             CreateTuple("Configure Receiver Response", string.Empty, MessageIdentityCategory.Unspecified));
            // The software version query and its reply follow the same command-then-Response
            // pattern as the entries above.
            messageTable.Add(MessageIdentity.CaltavelSoftwareVersion, CreateTuple("Software Version", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.CaltavelSoftwareVersionResponse,
                             CreateTuple("Software Version Response", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.CaltavelGetBaseModuleInfo, CreateTuple("Get Base Module Info", string.Empty, MessageIdentityCategory.Unspecified));
            // This is the last entry. A new Caltavel identity would need its own Add call here,
            // and its key must not already be in the table, or the Add throws.
            messageTable.Add(MessageIdentity.CaltavelGetBaseModuleInfoResponse,
                             CreateTuple("Get Base Module Info Response", string.Empty, MessageIdentityCategory.Unspecified));
        }
    }
}
