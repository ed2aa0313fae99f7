namespace NORRIRA.Services.Properties {
    using System;
    
    
    internal partial class Resources {

        /// <summary>
        ///   Looks up a localized string similar to Pilot number.
        /// </summary>
        internal static string StringPilotNumberDisplayName {
            get {
                return ResourceManager.GetString("StringPilotNumberDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Service to be performed. Order to be either Normal (precedence) or Dedicated (priority).
        /// </summary>
        internal static string StringPingTypeDescription {
            get {
                return ResourceManager.GetString("StringPingTypeDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ping type.
        /// </summary>
        internal static string StringPingTypeDisplayName {
            get {
                return ResourceManager.GetString("StringPingTypeDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NORRIRA Test Service.
        /// </summary>
        internal static string StringProxyCategory {
            get {
                return ResourceManager.GetString("StringProxyCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delay Spread.
        /// </summary>
        internal static string StringReferenceSignalDataModeDelaySpread {
            get {
                return ResourceManager.GetString("StringReferenceSignalDataModeDelaySpread", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS CINR.
        /// </summary>
        internal static string StringReferenceSignalDataModeRsCinr {
            get {
                return ResourceManager.GetString("StringReferenceSignalDataModeRsCinr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS RP.
        /// </summary>
        internal static string StringReferenceSignalDataModeRsRp {
            get {
                return ResourceManager.GetString("StringReferenceSignalDataModeRsRp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS RPi.
        /// </summary>
        internal static string StringReferenceSignalDataModeRsRpi {
            get {
                return ResourceManager.GetString("StringReferenceSignalDataModeRsRpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Offset.
        /// </summary>
        internal static string StringReferenceSignalDataModeTimeOffset {
            get {
                return ResourceManager.GetString("StringReferenceSignalDataModeTimeOffset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Defer.
        /// </summary>
        internal static string StringReferenceSignalOperationalModeDefer {
            get {
                return ResourceManager.GetString("StringReferenceSignalOperationalModeDefer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS CINR.
        /// </summary>
        internal static string StringReferenceSignalOperationalModeRsCinr {
            get {
                return ResourceManager.GetString("StringReferenceSignalOperationalModeRsCinr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS RP.
        /// </summary>
        internal static string StringReferenceSignalOperationalModeRsRp {
            get {
                return ResourceManager.GetString("StringReferenceSignalOperationalModeRsRp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS RPi.
        /// </summary>
        internal static string StringReferenceSignalOperationalModeRsRpi {
            get {
                return ResourceManager.GetString("StringReferenceSignalOperationalModeRsRpi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Offset.
        /// </summary>
        internal static string StringReferenceSignalOperationalModeTimeOffset {
            get {
                return ResourceManager.GetString("StringReferenceSignalOperationalModeTimeOffset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scanning resolution bandwidth (kHz).
        /// </summary>
        internal static string StringResolutionBandwidthDescription {
            get {
                return ResourceManager.GetString("StringResolutionBandwidthDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Resolution bandwidth.
        /// </summary>
        internal static string StringResolutionBandwidthDisplayName {
            get {
                return ResourceManager.GetString("StringResolutionBandwidthDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Base settings are incorrect type.
        /// </summary>
        internal static string StringScanBaseSettingsIncorrectBaseType {
            get {
                return ResourceManager.GetString("StringScanBaseSettingsIncorrectBaseType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number of scans to perform.
        /// </summary>
        internal static string StringScanContinuousDescription {
            get {
                return ResourceManager.GetString("StringScanContinuousDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scans.
        /// </summary>
        internal static string StringScanContinuousDisplayName {
            get {
                return ResourceManager.GetString("StringScanContinuousDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scans remaining: {0}
        ///Time remaining: {1}.
        /// </summary>
        internal static string StringScanProgress {
            get {
                return ResourceManager.GetString("StringScanProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The selected item is either not configured or not available on the target scanner.
        /// </summary>
        internal static string StringSelectedInConfigurationNotAvailableInScanner {
            get {
                return ResourceManager.GetString("StringSelectedInConfigurationNotAvailableInScanner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Whether or not to scan at a single channel.
        /// </summary>
        internal static string StringSingleChannelDescription {
            get {
                return ResourceManager.GetString("StringSingleChannelDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Single channel.
        /// </summary>
        internal static string StringSingleChannelDisplayName {
            get {
                return ResourceManager.GetString("StringSingleChannelDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start frequency (Hz).
        /// </summary>
        internal static string StringStartFrequencyDescription {
            get {
                return ResourceManager.GetString("StringStartFrequencyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Start frequency.
        /// </summary>
        internal static string StringStartFrequencyDisplayName {
            get {
                return ResourceManager.GetString("StringStartFrequencyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Step size (kHz).
        /// </summary>
        internal static string StringStepSizeDescription {
            get {
                return ResourceManager.GetString("StringStepSizeDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Step size.
        /// </summary>
        internal static string StringStepSizeDisplayName {
            get {
                return ResourceManager.GetString("StringStepSizeDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop frequency (Hz).
        /// </summary>
        internal static string StringStopFrequencyDescription {
            get {
                return ResourceManager.GetString("StringStopFrequencyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Stop frequency.
        /// </summary>
        internal static string StringStopFrequencyDisplayName {
            get {
                return ResourceManager.GetString("StringStopFrequencyDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings.
        /// </summary>
        internal static string StringStreamingSettingsCategory {
            get {
                return ResourceManager.GetString("StringStreamingSettingsCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Whether to send a combined or per antenna stream.
        /// </summary>
        internal static string StringStreamingTypeDescription {
            get {
                return ResourceManager.GetString("StringStreamingTypeDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Streaming type.
        /// </summary>
        internal static string StringStreamingTypeDisplayName {
            get {
                return ResourceManager.GetString("StringStreamingTypeDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supported bands.
        /// </summary>
        internal static string StringSupportedBands {
            get {
                return ResourceManager.GetString("StringSupportedBands", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supported technologies.
        /// </summary>
        internal static string StringSupportedTechnologies {
            get {
                return ResourceManager.GetString("StringSupportedTechnologies", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Maximum number of measurement reports to receive per call leg.
        /// </summary>
        internal static string StringSweepsDescription {
            get {
                return ResourceManager.GetString("StringSweepsDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Max reports per call.
        /// </summary>
        internal static string StringSweepsDisplayName {
            get {
                return ResourceManager.GetString("StringSweepsDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Downlink Top-N.
        /// </summary>
        internal static string StringSyncDlTopN {
            get {
                return ResourceManager.GetString("StringSyncDlTopN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PSCH RP.
        /// </summary>
        internal static string StringSyncSignalOperationalModePschRp {
            get {
                return ResourceManager.GetString("StringSyncSignalOperationalModePschRp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SCH CINR.
        /// </summary>
        internal static string StringSyncSignalOperationalModeSchCinr {
            get {
                return ResourceManager.GetString("StringSyncSignalOperationalModeSchCinr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SSCH RP.
        /// </summary>
        internal static string StringSyncSignalOperationalModeSschRp {
            get {
                return ResourceManager.GetString("StringSyncSignalOperationalModeSschRp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Offset.
        /// </summary>
        internal static string StringSyncSignalOperationalModeTimeOffset {
            get {
                return ResourceManager.GetString("StringSyncSignalOperationalModeTimeOffset", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Technology supported by scanner. Use for H/W configuration.
        /// </summary>
        internal static string StringTechnologyDescription {
            get {
                return ResourceManager.GetString("StringTechnologyDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Technology.
        /// </summary>
        internal static string StringTechnologyDisplayName {
            get {
                return ResourceManager.GetString("StringTechnologyDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Telephone number to request a call from. Use for profiles.
        /// </summary>
        internal static string StringTelephoneNumberDescription {
            get {
                return ResourceManager.GetString("StringTelephoneNumberDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Telephone number.
        /// </summary>
        internal static string StringTelephoneNumberDisplayName {
            get {
                return ResourceManager.GetString("StringTelephoneNumberDisplayName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GPS Only.
        /// </summary>
        internal static string StringTimingModeGPSOnly {
            get {
                return ResourceManager.GetString("StringTimingModeGPSOnly", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to GPS Priority.
        /// </summary>
        internal static string StringTimingModeGPSPriority {
            get {
                return ResourceManager.GetString("StringTimingModeGPSPriority", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sync Channel.
        /// </summary>
        internal static string StringTimingModeSyncCH {
            get {
                return ResourceManager.GetString("StringTimingModeSyncCH", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Uplink scanning with this profile is not supported..
        /// </summary>
        internal static string StringUplinkScanNotSupported {
            get {
                return ResourceManager.GetString("StringUplinkScanNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The called scanner does not support the requested measurement/scanning band combination.
        /// </summary>
        internal static string StringValidationBandNotAvailable {
            get {
                return ResourceManager.GetString("StringValidationBandNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Option only allowed when using a single antenna.
        /// </summary>
        internal static string StringValidationFullDuplexNotAllowed {
            get {
                return ResourceManager.GetString("StringValidationFullDuplexNotAllowed", resourceCulture);
            }
        }
    }
}
