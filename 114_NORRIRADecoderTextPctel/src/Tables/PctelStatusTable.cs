namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    using System;
        using NORRIRA.Decoder.Messages.Pctel;

    /// <summary>Bit values for value PCTEL_DTI_STATUS</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PctelStatusTable
    {
        /// <summary>Lookup for value PCTEL_DTI_STATUS</summary>
        /// <param name="key">Value to find</param>
        /// <returns>Lookup string</returns>
        public static string Lookup(global::NORRIRA.Decoder.Messages.Pctel.PctelStatus key)
        {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal))
            {
                if (Enum.IsDefined(typeof(global::NORRIRA.Decoder.Messages.Pctel.PctelStatus), key))
                {
                    retVal = Enum.GetName(typeof(global::NORRIRA.Decoder.Messages.Pctel.PctelStatus), key);
                }
                else
                {
                    retVal = "Undefined value";
                }
            }

            return retVal;
        }

        /// <summary>Lookup table for PCTEL_DTI_STATUS</summary>
        private static System.Collections.Generic.Dictionary<global::NORRIRA.Decoder.Messages.Pctel.PctelStatus, string> table = new System.Collections.Generic.Dictionary<global::NORRIRA.Decoder.Messages.Pctel.PctelStatus, string>()
        {
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_NORMAL, "Normal" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_RESERVED1, "Reserved" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_RESERVED2, "Reserved" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_DV_ERROR, "Device Error" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_DPS_SYS_NOT_READY, "System Not Ready" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_DPS_SYS_INVALID_CHANNEL_STYLE_BANDWIDTH, "Invalid Channel/Style/Bandwidth" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_DV_SCANNING, "Device Scanning: Message not valid" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_DV_SUSPENDED, "Device Suspended: Message not valid" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_DV_MAINTENANCE_MODE, "Device in Maintenance Mode: Message not valid." },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_ILLEGAL_MSG_TYPE, "Illegal Message: Opcode invalid" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_ILLEGAL_MSG_PAR, "Illegal Message: Parameter out of range" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_DV_OVERFLOW, "Device Overflow" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_DV_BUSY, "Device Busy" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_CHECKSUM_ERROR, "Checksum Error" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_SCAN_GROUP_EXCEEDED, "Scan Group Exceeded" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_RESERVED3, "Reserved" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_MANUAL_MODEONLY, "Manual Mode Only" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_RESPONSE_TIMEOUT, "Response timeout" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_CHANNEL_OUT_OF_RANGE, "Channel/Frequency out of range" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_INVALID_BAND, "Invalid Band" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_INVALID_PROTOCOL, "Invalid Protocol" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_NO_PILOT, "No pilot" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_DPS_SYSTEM_NOT_READY, "DPS System Not Ready" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_DV_TOO_MANY_OUTPUT_MSG, "Too many output messages" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_DV_RETURN_BLOCK_TOO_BIG, "Number of data blocks return too big" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_DPS_INSUFFICIENT_MEMORY, "Insufficent Memory" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_TOO_MANY_DATA_PILOTS, "Too Many Data Pilots for specified Data Modes" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_TRIGGERED_SCANNING_MODE, "Triggered Scanning Mode" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_UNSUPPORTED_TRIGGER, "Unsupported Trigger" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_INVALID_OPTION, "Invalid Option" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_INVALID_CODE_SLOT, "Invalid Code Slot" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_INVALID_SOFTWARE_TYPE, "Invalid Software Type" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_INVALID_CONFIGURATION_CODE, "Invalid Configuration Code" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_INVALID_KEY, "Invalid Key" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_CORRUPTED_CONFIGURATION_TABLE, "Corrupt Configuration Table" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_INCORRECT_ESN, "Incorrect ESN" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_INCORRECT_OPTION_SIGNATURE, "Incorrect Option signature" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_NOT_IN_PRODUCTION_MODE, "Not in Production Mode" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_NOT_IN_DEBUG_MODE, "Not in Debug Mode" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_INCORRECT_DEBUG_TARGET, "Incorrect Debug Target" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_INVALID_SCAN_LIST_NUMBER, "Invalid Scan List Number" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_NUM_PILOTS_OUT_OF_RANGE, "Number of Pilots too large" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_NUM_CHANNELS_OUT_OF_RANGE, "Number of Channels too large" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_NUM_TOPNPILOTS_OUT_OF_RANGE, "Number of TopN Pilots too large" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_NUM_WALSH_CODE_CHANNELS_OUT_OF_RANGE, "Number of Walsh Code Channels too large" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_NUM_EXCEEDED_MAX_NUM_OF_SLOTS, "Number of channels/pilots will exceed MaxNumOfSlots" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_TOP_N_OUT_OF_RANGE, "Auto mode parameter too large" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_UNSUPPORTED_WALSH_CODE_LEN, "Unsupported Walsh Code length" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_INCORRECT_CLK_CARD_TYPE, "Incorrect Clock Card type" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_ALL_OPTIONS_FULL, "All options are full" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_INVALID_DEVICE_ID, "Invalid Device ID" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_TOO_SMALL_NUM_OUTPUT_BLOCKS, "Number of Output Blocks less than minimum" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_INVALID_PARAM_CODE, "Invalid Parameter Code" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_UNSUPPPORTED_REQUEST, "Unsupported Request" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_UNSUPPPORTED_CORRTAPS, "Unsupported Correlation Taps" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_UNSUPPPORTED_TIMING_MODE, "Unsupported Timing Mode" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_NO_DATA_AVAILABLE, "No Data Available" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_INCORRECT_RECEIVER_OR_INTERFACE, "Incorrect receiver or Interface Used" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_INVALID_MSG_LENGTH, "Invalid Message Length" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_MANDATORY_ELEMENT_ERROR, "Mandatory Element Error" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_INVALID_DWELL_TIME, "Invalid Dwell Time" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_MANUAL_SUPPORT_ERROR, "Manual Support Error" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_TIMING_OFFSET_ERROR, "Timing Offset Error" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_INVALID_BAND_PROTOCOL_CONFIG, "Invalid Band Protocol Configuration" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_CONFIG_OPTION_NOT_INSTALLED, "Configuration Option Not Installed" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_UNSUPPORTED_MULTIPLE_BAND_SCANNING, "Unsupported Multiple Bands Scanning" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_POWER_TOO_HIGH, "Input Power too high for radio" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_CARRIER_RSSI_BELOW_THRESHOLD, "Reserved" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_HW_NOT_CONFIGED, "HW not Configured" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_HW_NOT_CALIBRATED, "HW not Calibrated" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_INVALID_HW_CALIBRATION, "Invalid Parameter Code" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_NO_GPS_TIME_ALIGNMENT, "No GPS Time Alignment" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_RESERVED6, "Reserved" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_MSG_TRUNCATED, "Message Truncated" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_NO_PILOT_WITH_HEADER, "No pilot with Header" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_INVALID_GPS_MSG_CHECKSUM, "Invalid GPS message checksum" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_INPUT_VALUE_ADJUSTED, "Input value adjusted" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_TEMPERATURE_NOT_AVAILABLE, "Temperature not available" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_GPS_HOLDOVER, "GPS holdover GPS signal lost, scanner is in GPS Holdover mode" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_NO_SYNC_TIME_ALIGNMENT, "No Sync Time Alignment Synchronization with Sync channel in progress or lost" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DTI_SYSTEM_NOT_READY, "Scanner did not complete boot-up" },
        };
    }
}
