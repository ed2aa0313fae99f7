/*
 * Fills a table supplied by the caller. It maps each venture MessageIdentity value to a three-part
 * tuple built by CreateTuple: a dotted lowercase text key, an empty second string, and the
 * Unspecified category. Every entry in this method uses string.Empty and
 * MessageIdentityCategory.Unspecified, so within this group only the text key tells entries apart.
 * AddMessagesVenture is private, so it runs only from inside MessageIdentityExtensions, which
 * passes in the dictionary to fill. Entries go in through IDictionary.Add, so the table must be
 * writable and must not already hold any of these MessageIdentity keys. Otherwise the call throws
 * partway and the entries added before it stay in place.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core;

namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// Class MessageIdentityExtensions.
    /// </summary>
    public static partial class MessageIdentityExtensions
    {
        /// <summary>
        /// Adds the messages venture.
        /// </summary>
        /// <param name="messageTable">The message table.</param>
        private static void AddMessagesVenture(IDictionary<MessageIdentity, Tuple<string, string, MessageIdentityCategory>> messageTable)
        {
        // The table argument must not be null: a null table throws a NullReferenceException on
        // this first Add, before any entry is written.
        messageTable.Add(MessageIdentity.VentureUnspecifiedMessage, CreateTuple("venture.unspecified_message", string.Empty, MessageIdentityCategory.Unspecified));
            // Device and measurement control messages follow. Each is keyed as venture. plus a
            // snake-case form of the enum name, so for example VentureAddDevice gives the text
            // venture.add_device.
            messageTable.Add(MessageIdentity.VentureQueryDevice, CreateTuple("venture.query_device", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.VentureAddDevice, CreateTuple("venture.add_device", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.VentureRemoveDevice, CreateTuple("venture.remove_device", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.VentureAddMeasurement, CreateTuple("venture.add_measurement", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.VentureDeleteMeasurement, CreateTuple("venture.delete_measurement", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.VentureStartMeasurements, CreateTuple("venture.start_measurements", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.VentureStopMeasurements, CreateTuple("venture.stop_measurements", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.VentureSetDeviceParameter, CreateTuple("venture.set_device_parameter", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.VentureSetMeasurementParameter, CreateTuple("venture.set_measurement_parameter", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.VentureSendMeasurementCommand, CreateTuple("venture.send_measurement_command", string.Empty, MessageIdentityCategory.Unspecified));
            // Frame entries follow the same scheme. For example, VentureReceiverStatusFrame maps
            // to the tuple of venture.receiver_status_frame, an empty string and Unspecified.
            messageTable.Add(MessageIdentity.VentureReceiverStatusFrame, CreateTuple("venture.receiver_status_frame", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.VentureErrorFrame, CreateTuple("venture.error_frame", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.VenturePulseCalibrationFrame, CreateTuple("venture.pulse_calibration_frame", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.VentureCommandFrame, CreateTuple("venture.command_frame", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.VentureEndOfSessionFrame, CreateTuple("venture.end_of_session_frame", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.VentureSetResultMask, CreateTuple("venture.set_result_mask", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.VentureGpsSatelliteFrame, CreateTuple("venture.gps_satellite_frame", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.VentureGpsFrame, CreateTuple("venture.gps_frame", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.VentureErrorResultFrame, CreateTuple("venture.error_result_frame", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.VentureIndoorStatusFrame, CreateTuple("venture.indoor_status_frame", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.VentureUnspecifiedResultFrame, CreateTuple("venture.unspecified_result_frame", string.Empty, MessageIdentityCategory.Unspecified));
            // These three keys use the venture_3g. prefix rather than venture., and the next one
            // spells top_N with a capital N. Any code that looks up an identity by its text must
            // therefore use these strings exactly as written here.
            messageTable.Add(MessageIdentity.Venture3GScramblingCodeListFrame, CreateTuple("venture_3g.scrambling_code_list_frame", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.Venture3GScramblingCodeTopNFrame, CreateTuple("venture_3g.scrambling_code_top_N_frame", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.Venture3GPrimarySchScanFrame, CreateTuple("venture_3g.primary_sch_scan_frame", string.Empty, MessageIdentityCategory.Unspecified));
            // LTE frames keep the venture. prefix and put lte_ at the start of the name part.
            messageTable.Add(MessageIdentity.VentureLtePowerProfileFrame, CreateTuple("venture.lte_power_profile_frame", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.VentureLteMibSibFrame, CreateTuple("venture.lte_mib_sib_frame", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.VentureLteTopNChannelsFrame, CreateTuple("venture.lte_top_n_channels_frame", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.VentureLteRsCinrAcrossTheBandFrame, CreateTuple("venture.lte_rs_cinr_across_the_band_frame", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.VentureLtePdcchDecodeFrame, CreateTuple("venture.lte_pdcch_decode_frame", string.Empty, MessageIdentityCategory.Unspecified));
            // From here the 3G frames use the venture. prefix with 3g_ inside the name, unlike the
            // venture_3g. keys above. The two forms are different text values, so a lookup written
            // for one form will not find entries of the other.
            messageTable.Add(MessageIdentity.Venture3GCarrierFrame, CreateTuple("venture.3g_carrier_frame", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.Venture3GZoomedCpichFrame, CreateTuple("venture.3g_zoomed_cpich_frame", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.Venture3GMultipathTopNFrame, CreateTuple("venture.3g_multipath_top_n_frame", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.Venture3GMultipathListFrame, CreateTuple("venture.3g_multipath_list_frame", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.VentureReceiverScheduleFrame, CreateTuple("venture.receiver_schedule_frame", string.Empty, MessageIdentityCategory.Unspecified));
            messageTable.Add(MessageIdentity.Venture3GTimestampFrame, CreateTuple("venture.3g_timestamp_frame", string.Empty, MessageIdentityCategory.Unspecified));
            
            // These last two entries are set apart by a blank line but keep the same tuple shape.
            // Adding another venture identity means one more Add line in this method, with a
            // MessageIdentity value not already in the table, since a repeated key makes Add
            // throw.
            messageTable.Add(MessageIdentity.VentureScanOrderStartSummaryNorriraInternal, CreateTuple("venture.scan_order_start_summary_norrira_internal", string.Empty, MessageIdentityCategory.Unspecified));
            // This is the final Add: once it returns, every venture identity listed in this method
            // is present in the caller's table.
            messageTable.Add(MessageIdentity.VentureScanOrderStopSummaryNorriraInternal, CreateTuple("venture.scan_order_stop_summary_norrira_internal", string.Empty, MessageIdentityCategory.Unspecified));
        }
    }
}
