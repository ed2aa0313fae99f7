/*
 * Fills a caller-supplied lookup table that maps MessageIdentity values to tuples built by
 * CreateTuple from a display label, a second string and a MessageIdentityCategory. Each of the
 * three private methods adds one group of identities with Add. A caller must therefore run each
 * method at most once on the same table, and must not have added any of these keys already. Every
 * entry here passes string.Empty as the second value and MessageIdentityCategory.Unspecified as
 * the category.
 */
namespace NORRIRA.IdentityRepository {
    using System;
    using System.Collections.Generic;

    public static partial class MessageIdentityExtensions {
        /// <summary>
        /// Adds six entries, each labelled with its identity's own member name. For example,
        /// MessageIdentity.iDENRssiReport is keyed to the values "iDENRssiReport", string.Empty and
        /// Unspecified passed to CreateTuple. Add throws ArgumentException if a key is already
        /// present. Because the calls run in order, entries added before the failing call remain in
        /// the table and later ones are skipped.
        /// </summary>
        private static void AddMessagesIden(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable) {
            messageTable.Add(MessageIdentity.UnspecifiediDENMessage, CreateTuple("UnspecifiediDENMessage", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.iDENRssiReport, CreateTuple("iDENRssiReport", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.iDENSqeReport, CreateTuple("iDENSqeReport", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.iDENAtRequest, CreateTuple("iDENAtRequest", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.iDENAtResponse, CreateTuple("iDENAtResponse", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.iDENChannelReport, CreateTuple("iDENChannelReport", string.Empty, MessageIdentityCategory.Unspecified));
        }

        /// <summary>
        /// Adds twelve entries, again labelled with the exact member name of each identity, so the
        /// label text matches the enum name. Uplink, Downlink and Stop variants are separate keys
        /// with separate labels rather than sharing one entry.
        /// </summary>
        private static void AddMessagesQualityMeasurement(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable) {
            messageTable.Add(MessageIdentity.QualityMeasurementAudioMosDownlinkMessage, CreateTuple("QualityMeasurementAudioMosDownlinkMessage", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.QualityMeasurementAudioMosUplinkMessage, CreateTuple("QualityMeasurementAudioMosUplinkMessage", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.QualityMeasurementSessionStatusMessage, CreateTuple("QualityMeasurementSessionStatusMessage", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.QualityMeasurementPeriodicSyncStatusMessage, CreateTuple("QualityMeasurementPeriodicSyncStatusMessage", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.QualityMeasurementMtBlockMessage, CreateTuple("QualityMeasurementMtBlockMessage", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.QualityMeasurementSpeechInterruptionDownlinkMessage, CreateTuple("QualityMeasurementSpeechInterruptionDownlinkMessage", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.QualityMeasurementAudioMosDownlinkStopMessage, CreateTuple("QualityMeasurementAudioMosDownlinkStopMessage", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.QualityMeasurementAudioMosUplinkStopMessage, CreateTuple("QualityMeasurementAudioMosUplinkStopMessage", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.QualityMeasurementVideoQualityMessage, CreateTuple("QualityMeasurementVideoQualityMessage", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.QualityMeasurementVideoQualityUplinkMessage, CreateTuple("QualityMeasurementVideoQualityUplinkMessage", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.QualityMeasurementVideoQualityDownlinkMessage, CreateTuple("QualityMeasurementVideoQualityDownlinkMessage", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.QualityMeasurementActiveLanguageContinerMessage, CreateTuple("QualityMeasurementActiveLanguageContinerMessage", string.Empty, MessageIdentityCategory.Unspecified));
        }

        /// <summary>
        /// Adds sixteen entries whose labels, unlike those of the two methods above, are short
        /// spaced phrases rather than member names. For example, the LTE measurement result
        /// identity is labelled "LTE Measurements". Code that maps a label back to an identity
        /// cannot rely on the member name for these keys.
        /// </summary>
        private static void AddMessagesRohdeSchwarz(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable) {
            // The two unspecified identities get distinct labels, "Unspecified API" and
            // "Unspecified", so they can be told apart by label even though both carry the
            // Unspecified category.
            messageTable.Add(MessageIdentity.RohdeSchwarzUnspecifiedApiMessage, CreateTuple("Unspecified API", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.RohdeSchwarzUnspecifiedMessage, CreateTuple("Unspecified", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.RohdeSchwarzVersionInformation, CreateTuple("Version Info", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.RohdeSchwarzLteMeasurementResult, CreateTuple("LTE Measurements", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.RohdeSchwarzStatusInformation, CreateTuple("Status Info", string.Empty, MessageIdentityCategory.Unspecified));
            // Start and stop commands for each scan type are separate keys. Each Start label has a
            // matching Stop label that differs only in its first word.
            messageTable.Add(MessageIdentity.RohdeSchwarzStartSignalScan, CreateTuple("Start Signal Scan", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.RohdeSchwarzStopSignalScan, CreateTuple("Stop Signal Scan", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.RohdeSchwarzWcdmaMeasurementResult, CreateTuple("WCDMA Measurements", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.RohdeSchwarzStartCpichScan, CreateTuple("Start CPICH Scan", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.RohdeSchwarzStopCpichScan, CreateTuple("Stop CPICH Scan", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.RohdeSchwarzStartGsmRssiScan, CreateTuple("Start GSM RSSI Scan", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.RohdeSchwarzStopGsmRssiScan, CreateTuple("Stop GSM RSSI Scan", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.RohdeSchwarzGsmMeasurementResult, CreateTuple("GSM Measurements", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.RohdeSchwarzStartSpectrumScan, CreateTuple("Start Spectrum Scan", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.RohdeSchwarzStopSpectrumScan, CreateTuple("Stop Spectrum Scan", string.Empty, MessageIdentityCategory.Unspecified));
            // Most measurement-result labels end in "Measurements", but the spectrum result is
            // labelled "Spectrum Analysis", so matching results by that suffix would miss this
            // entry.
            messageTable.Add(MessageIdentity.RohdeSchwarzSpectrumMeasurementResult, CreateTuple("Spectrum Analysis", string.Empty, MessageIdentityCategory.Unspecified));
        }
    }
}
