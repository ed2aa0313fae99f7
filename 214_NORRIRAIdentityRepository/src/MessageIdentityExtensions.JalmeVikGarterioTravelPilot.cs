/*
 * Fills a caller-supplied lookup table that maps MessageIdentity values to a three-part entry: a
 * display text taken from Resources, a second string, and a MessageIdentityCategory. Each of the
 * three private methods registers one family of identities (JalmeVik, Garterio, TravelPilot), and
 * each entry in them uses string.Empty for the second item and MessageIdentityCategory.Unspecified
 * for the category. The methods neither create nor read the table; they only call Add on it. With
 * a standard Dictionary, Add throws on a key that is already present, so each method can run only
 * once per table, and no identity may appear in two of them.
 */
using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository.Properties;

namespace NORRIRA.IdentityRepository
{
    public static partial class MessageIdentityExtensions
    {
        /// <summary>
        /// Adds 25 entries, one per JalmeVik-related identity, and also the two Unknown JalmeVik
        /// identities at the end. Every value is built by CreateTuple from the resource text,
        /// string.Empty and Unspecified, in that order, which matches the tuple's string, string,
        /// category layout.
        /// </summary>
        private static void AddMessagesJalmeVik(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
            // The first three keys are Norrira Wi-Fi report identities, but they are registered
            // here with the JalmeVik group rather than in a method of their own.
            messageTable.Add(MessageIdentity.NorriraWiFiStateChangeReport, CreateTuple(Resources.MessageText_NORRIRAWiFiStateChangeReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NorriraWiFiConnectionInfoReport, CreateTuple(Resources.MessageText_NORRIRAWiFiConnectionInfoReport, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.NorriraWiFiScanResultReport, CreateTuple(Resources.MessageText_NORRIRAWiFiScanResultReport, string.Empty, MessageIdentityCategory.Unspecified));
            // The resource property names keep their own casing (for example
            // JalmeVikCDMACellLocation against the key JalmeVikCdmaCellLocation), so a key and its
            // resource text have to be matched by hand when adding or renaming an entry.
            messageTable.Add(MessageIdentity.JalmeVikServiceMode, CreateTuple(Resources.MessageText_JalmeVikServiceMode, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.JalmeVikRatState, CreateTuple(Resources.MessageText_JalmeVikRatState, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.JalmeVikRoamingState, CreateTuple(Resources.MessageText_JalmeVikRoamingState, string.Empty, MessageIdentityCategory.Unspecified));
            // Cell location and signal strength each come as five parallel entries (Cdma, Evdo,
            // Gsm, Wcdma, Lte). A new variant needs both a key and a resource property, or this
            // line will not compile.
            messageTable.Add(MessageIdentity.JalmeVikCdmaCellLocation, CreateTuple(Resources.MessageText_JalmeVikCDMACellLocation, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.JalmeVikEvdoCellLocation, CreateTuple(Resources.MessageText_JalmeVikEVDOCellLocation, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.JalmeVikGsmCellLocation, CreateTuple(Resources.MessageText_JalmeVikGSMCellLocation, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.JalmeVikWcdmaCellLocation, CreateTuple(Resources.MessageText_JalmeVikWCDMACellLocation, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.JalmeVikLteCellLocation, CreateTuple(Resources.MessageText_JalmeVikLTECellLocation, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.JalmeVikCdmaSignalStrength, CreateTuple(Resources.MessageText_JalmeVikCDMASignalStrength, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.JalmeVikEvdoSignalStrength, CreateTuple(Resources.MessageText_JalmeVikEVDOSignalStrength, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.JalmeVikGsmSignalStrength, CreateTuple(Resources.MessageText_JalmeVikGSMSignalStrength, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.JalmeVikWcdmaSignalStrength, CreateTuple(Resources.MessageText_JalmeVikWCDMASignalStrength, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.JalmeVikLteSignalStrength, CreateTuple(Resources.MessageText_JalmeVikLTESignalStrength, string.Empty, MessageIdentityCategory.Unspecified));
            // The three voice call entries carry no category of their own; like the rest they fall
            // under Unspecified.
            messageTable.Add(MessageIdentity.JalmeVikVoiceMOCallAttempt, CreateTuple(Resources.MessageText_JalmeVikVoiceMOCallAttempt, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.JalmeVikVoiceMOCallDropped, CreateTuple(Resources.MessageText_JalmeVikVoiceMOCallDropped, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.JalmeVikVoiceMOCallEnd, CreateTuple(Resources.MessageText_JalmeVikVoiceMOCallEnd, string.Empty, MessageIdentityCategory.Unspecified));
            // The four data entries split into mobile and Wi-Fi, each with a total and a
            // throughput identity.
            messageTable.Add(MessageIdentity.JalmeVikDataMobileTotal, CreateTuple(Resources.MessageText_JalmeVikDataMobileTotal, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.JalmeVikDataWifiTotal, CreateTuple(Resources.MessageText_JalmeVikDataWifiTotal, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.JalmeVikDataMobileThroughput, CreateTuple(Resources.MessageText_JalmeVikDataMobileThroughput, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.JalmeVikDataWifiThroughput, CreateTuple(Resources.MessageText_JalmeVikDataWifiThroughput, string.Empty, MessageIdentityCategory.Unspecified));
            // These two catch-all identities are ordinary keys in the table. Nothing here makes
            // them a fallback for lookups of unregistered identities.
            messageTable.Add(MessageIdentity.UnknownJalmeVik, CreateTuple(Resources.MessageText_UnknownJALMEVIK, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.UnknownJalmeVikData, CreateTuple(Resources.MessageText_UnknownJALMEVIKDATA, string.Empty, MessageIdentityCategory.Unspecified));
        }
        /// <summary>
        /// Adds the 14 Garterio identities with the same value layout as the JalmeVik group.
        /// </summary>
        private static void AddMessagesGarterio(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
            // The first four keys are the unspecified Garterio variants (plain, Api, Response,
            // Request), each with its own resource text.
            messageTable.Add(MessageIdentity.GarterioUnspecifiedMessage, CreateTuple(Resources.MessageText_UnspecifiedGarterioMessage, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.GarterioUnspecifiedApiMessage, CreateTuple(Resources.MessageText_UnspecifiedGarterioAPIMessage, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.GarterioUnspecifiedResponseMessage, CreateTuple(Resources.MessageText_UnspecifiedGarterioResponseMessage, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.GarterioUnspecifiedRequestMessage, CreateTuple(Resources.MessageText_UnspecifiedGarterioRequestMessage, string.Empty, MessageIdentityCategory.Unspecified));
            // Device information and status are single identities, while the scan identities below
            // come in request and response pairs.
            messageTable.Add(MessageIdentity.GarterioDeviceInformation, CreateTuple(Resources.MessageText_GarterioDeviceInformation, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.GarterioDeviceStatus, CreateTuple(Resources.MessageText_GarterioDeviceStatus, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.GarterioStopScanMessage, CreateTuple(Resources.MessageText_GarterioStopScanMessage, string.Empty, MessageIdentityCategory.Unspecified));
            // Rssi scan has one request but two responses, raw data and calculated data, so it
            // adds three entries where signal and spectrum scans add two each.
            messageTable.Add(MessageIdentity.GarterioRssiScanRequest, CreateTuple(Resources.MessageText_GarterioRssiScanRequest, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.GarterioRssiScanRawDataResponse, CreateTuple(Resources.MessageText_GarterioRssiScanRawDataResponse, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.GarterioRssiScanCalculatedDataResponse, CreateTuple(Resources.MessageText_GarterioRssiScanCalculatedDataResponse, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.GarterioSignalScanRequest, CreateTuple(Resources.MessageText_GarterioSignalScanRequest, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.GarterioSignalScanResponse, CreateTuple(Resources.MessageText_GarterioSignalScanResponse, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.GarterioSpectrumScanRequest, CreateTuple(Resources.MessageText_GarterioSpectrumScanRequest, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.GarterioSpectrumScanResponse, CreateTuple(Resources.MessageText_GarterioSpectrumScanResponse, string.Empty, MessageIdentityCategory.Unspecified));
        }
        /// <summary>
        /// Adds the four TravelPilot identities. Like the other two methods it only extends the
        /// given table, so calling it twice on the same Dictionary would throw at the first key.
        /// </summary>
        private static void AddMessagesTravelPilot(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
            // The telegram identity is listed alongside the three specific TravelPilot identities
            // (gps time, heading/speed, position) as a separate key. Nothing in this code ties it
            // to them.
            messageTable.Add(MessageIdentity.TravelPilotTelegram, CreateTuple(Resources.MessageText_TravelPilotTelegram, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.TravelPilotGpsTime, CreateTuple(Resources.MessageText_TravelPilotGpsTime, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.TravelPilotHeadingSpeed, CreateTuple(Resources.MessageText_TravelPilotHeadingSpeed, string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.TravelPilotPosition, CreateTuple(Resources.MessageText_TravelPilotPosition, string.Empty, MessageIdentityCategory.Unspecified));
        }
    }
}
