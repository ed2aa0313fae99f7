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
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.Normal, "Normal" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.Reserved1, "Reserved" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.Reserved2, "Reserved" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DeviceError, "Device Error" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.SystemNotReady, "System Not Ready" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.InvalidChannelStyleBandwidth, "Invalid Channel/Style/Bandwidth" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DeviceScanningMessageNotValid, "Device Scanning: Message not valid" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DeviceSuspendedMessageNotValid, "Device Suspended: Message not valid" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DeviceInMaintenanceModeMessageNotValid, "Device in Maintenance Mode: Message not valid." },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.IllegalMessageOpcodeInvalid, "Illegal Message: Opcode invalid" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.IllegalMessageParameterOutOfRange, "Illegal Message: Parameter out of range" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DeviceOverflow, "Device Overflow" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DeviceBusy, "Device Busy" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.ChecksumError, "Checksum Error" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.ScanGroupExceeded, "Scan Group Exceeded" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.Reserved3, "Reserved" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.ManualModeOnly, "Manual Mode Only" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.ResponseTimeout, "Response timeout" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.ChannelFrequencyOutOfRange, "Channel/Frequency out of range" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.InvalidBand, "Invalid Band" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.InvalidProtocol, "Invalid Protocol" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.NoPilot, "No pilot" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.DpsSystemNotReady, "DPS System Not Ready" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.TooManyOutputMessages, "Too many output messages" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.NumberOfDataBlocksReturnTooBig, "Number of data blocks return too big" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.InsufficentMemory, "Insufficent Memory" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.TooManyDataPilotsForSpecifiedDataModes, "Too Many Data Pilots for specified Data Modes" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.TriggeredScanningMode, "Triggered Scanning Mode" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.UnsupportedTrigger, "Unsupported Trigger" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.InvalidOption, "Invalid Option" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.InvalidCodeSlot, "Invalid Code Slot" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.InvalidSoftwareType, "Invalid Software Type" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.InvalidConfigurationCode, "Invalid Configuration Code" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.InvalidKey, "Invalid Key" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.CorruptConfigurationTable, "Corrupt Configuration Table" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.IncorrectEsn, "Incorrect ESN" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.IncorrectOptionSignature, "Incorrect Option signature" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.NotInProductionMode, "Not in Production Mode" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.NotInDebugMode, "Not in Debug Mode" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.IncorrectDebugTarget, "Incorrect Debug Target" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.InvalidScanListNumber, "Invalid Scan List Number" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.NumberOfPilotsTooLarge, "Number of Pilots too large" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.NumberOfChannelsTooLarge, "Number of Channels too large" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.NumberOfTopNPilotsTooLarge, "Number of TopN Pilots too large" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.NumberOfWalshCodeChannelsTooLarge, "Number of Walsh Code Channels too large" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.NumberOfChannelsPilotsWillExceedMaxNumOfSlots, "Number of channels/pilots will exceed MaxNumOfSlots" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.AutoModeParameterTooLarge, "Auto mode parameter too large" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.UnsupportedWalshCodeLength, "Unsupported Walsh Code length" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.IncorrectClockCardType, "Incorrect Clock Card type" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.AllOptionsAreFull, "All options are full" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.InvalidDeviceId, "Invalid Device ID" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.NumberOfOutputBlocksLessThanMinimum, "Number of Output Blocks less than minimum" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.InvalidParameterCode, "Invalid Parameter Code" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.UnsupportedRequest, "Unsupported Request" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.UnsupportedCorrelationTaps, "Unsupported Correlation Taps" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.UnsupportedTimingMode, "Unsupported Timing Mode" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.NoDataAvailable, "No Data Available" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.IncorrectReceiverOrInterfaceUsed, "Incorrect receiver or Interface Used" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.InvalidMessageLength, "Invalid Message Length" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.MandatoryElementError, "Mandatory Element Error" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.InvalidDwellTime, "Invalid Dwell Time" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.ManualSupportError, "Manual Support Error" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.TimingOffsetError, "Timing Offset Error" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.InvalidBandProtocolConfiguration, "Invalid Band Protocol Configuration" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.ConfigurationOptionNotInstalled, "Configuration Option Not Installed" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.UnsupportedMultipleBandsScanning, "Unsupported Multiple Bands Scanning" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.InputPowerTooHighForRadio, "Input Power too high for radio" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.Reserved4, "Reserved" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.HwNotConfigured, "HW not Configured" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.HwNotCalibrated, "HW not Calibrated" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.InvalidParameterCode2, "Invalid Parameter Code" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.NoGpsTimeAlignment, "No GPS Time Alignment" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.Reserved5, "Reserved" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.MessageTruncated, "Message Truncated" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.NoPilotWithHeader, "No pilot with Header" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.InvalidGpsMessageChecksum, "Invalid GPS message checksum" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.InputValueAdjusted, "Input value adjusted" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.TemperatureNotAvailable, "Temperature not available" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.GpsHoldoverGpsSignalLostScannerIsInGpsHoldoverMode, "GPS holdover GPS signal lost, scanner is in GPS Holdover mode" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.NoSyncTimeAlignmentSynchronizationWithSyncChannelInProgressOrLost, "No Sync Time Alignment Synchronization with Sync channel in progress or lost" },
            { global::NORRIRA.Decoder.Messages.Pctel.PctelStatus.ScannerDidNotCompleteBootup, "Scanner did not complete boot-up" },
        };
    }
}
