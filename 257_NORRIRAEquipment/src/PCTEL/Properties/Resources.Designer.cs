// The part's strongly typed resources (written; no Resources.Designer.cs stood in the tree): one property per entry of
// Resources.resx, whose texts were written from the names and callers. The settings attributes name these keys too.
namespace NORRIRA.Equipment.PCTEL.Properties {
    using System.Globalization;
    using System.Resources;

    internal class Resources {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager {
            get {
                if (ReferenceEquals(resourceMan, null)) {
                    resourceMan = new ResourceManager("NORRIRA.Equipment.PCTEL.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string ColorCodeScanNumberNotInRange {
            get {
                return ResourceManager.GetString("ColorCodeScanNumberNotInRange", resourceCulture);
            }
        }

        internal static string EnhancedPower_InvalidDatamode {
            get {
                return ResourceManager.GetString("EnhancedPower_InvalidDatamode", resourceCulture);
            }
        }

        internal static string EnhancedPower_Invalid_FrequencyStep {
            get {
                return ResourceManager.GetString("EnhancedPower_Invalid_FrequencyStep", resourceCulture);
            }
        }

        internal static string EnhancedPower_Invalid_MeasurementWindow {
            get {
                return ResourceManager.GetString("EnhancedPower_Invalid_MeasurementWindow", resourceCulture);
            }
        }

        internal static string EnhancedPower_Invalid_ResolutionBW {
            get {
                return ResourceManager.GetString("EnhancedPower_Invalid_ResolutionBW", resourceCulture);
            }
        }

        internal static string EnhancedPower_Invalid_TimingPeriod {
            get {
                return ResourceManager.GetString("EnhancedPower_Invalid_TimingPeriod", resourceCulture);
            }
        }

        internal static string FailedToDetectPctelApiDevice {
            get {
                return ResourceManager.GetString("FailedToDetectPctelApiDevice", resourceCulture);
            }
        }

        internal static string FollowUERawData {
            get {
                return ResourceManager.GetString("FollowUERawData", resourceCulture);
            }
        }

        internal static string InvalidNumberOfPilots {
            get {
                return ResourceManager.GetString("InvalidNumberOfPilots", resourceCulture);
            }
        }

        internal static string NoDeviceTypeDetected {
            get {
                return ResourceManager.GetString("NoDeviceTypeDetected", resourceCulture);
            }
        }

        internal static string NoPctelApiDeviceDetected {
            get {
                return ResourceManager.GetString("NoPctelApiDeviceDetected", resourceCulture);
            }
        }

        internal static string PctelApiDetectionCompleted {
            get {
                return ResourceManager.GetString("PctelApiDetectionCompleted", resourceCulture);
            }
        }

        internal static string PositionOptionDetected {
            get {
                return ResourceManager.GetString("PositionOptionDetected", resourceCulture);
            }
        }

        internal static string ReservedTimeOffsetValidation {
            get {
                return ResourceManager.GetString("ReservedTimeOffsetValidation", resourceCulture);
            }
        }

        internal static string RssiScanRequestInvalid {
            get {
                return ResourceManager.GetString("RssiScanRequestInvalid", resourceCulture);
            }
        }

        internal static string ScanChannelType {
            get {
                return ResourceManager.GetString("ScanChannelType", resourceCulture);
            }
        }

        internal static string ScanNumberValidation {
            get {
                return ResourceManager.GetString("ScanNumberValidation", resourceCulture);
            }
        }

        internal static string ScanNumber_Invalid {
            get {
                return ResourceManager.GetString("ScanNumber_Invalid", resourceCulture);
            }
        }

        internal static string SimulatedDevice {
            get {
                return ResourceManager.GetString("SimulatedDevice", resourceCulture);
            }
        }

        internal static string SimulatedScanChannelType {
            get {
                return ResourceManager.GetString("SimulatedScanChannelType", resourceCulture);
            }
        }

        internal static string StartingPctelApiDetection {
            get {
                return ResourceManager.GetString("StartingPctelApiDetection", resourceCulture);
            }
        }

        internal static string StringAggregateEcIoDescription {
            get {
                return ResourceManager.GetString("StringAggregateEcIoDescription", resourceCulture);
            }
        }

        internal static string StringAggregateEcIoDisplayName {
            get {
                return ResourceManager.GetString("StringAggregateEcIoDisplayName", resourceCulture);
            }
        }

        internal static string StringCIMeasurementDescription {
            get {
                return ResourceManager.GetString("StringCIMeasurementDescription", resourceCulture);
            }
        }

        internal static string StringCIMeasurementDisplayName {
            get {
                return ResourceManager.GetString("StringCIMeasurementDisplayName", resourceCulture);
            }
        }

        internal static string StringCarrierRssiThresholdDescription {
            get {
                return ResourceManager.GetString("StringCarrierRssiThresholdDescription", resourceCulture);
            }
        }

        internal static string StringCarrierRssiThresholdDisplayName {
            get {
                return ResourceManager.GetString("StringCarrierRssiThresholdDisplayName", resourceCulture);
            }
        }

        internal static string StringChannelStyleCW {
            get {
                return ResourceManager.GetString("StringChannelStyleCW", resourceCulture);
            }
        }

        internal static string StringChannelStyleDescription {
            get {
                return ResourceManager.GetString("StringChannelStyleDescription", resourceCulture);
            }
        }

        internal static string StringChannelStyleDisplayName {
            get {
                return ResourceManager.GetString("StringChannelStyleDisplayName", resourceCulture);
            }
        }

        internal static string StringChannelStyleNormal {
            get {
                return ResourceManager.GetString("StringChannelStyleNormal", resourceCulture);
            }
        }

        internal static string StringChannelStyleNotSupported {
            get {
                return ResourceManager.GetString("StringChannelStyleNotSupported", resourceCulture);
            }
        }

        internal static string StringChannelStyleWide2 {
            get {
                return ResourceManager.GetString("StringChannelStyleWide2", resourceCulture);
            }
        }

        internal static string StringChannelStyleWide3 {
            get {
                return ResourceManager.GetString("StringChannelStyleWide3", resourceCulture);
            }
        }

        internal static string StringChannelStyleWide4 {
            get {
                return ResourceManager.GetString("StringChannelStyleWide4", resourceCulture);
            }
        }

        internal static string StringChannelStyleWide5 {
            get {
                return ResourceManager.GetString("StringChannelStyleWide5", resourceCulture);
            }
        }

        internal static string StringChannelStyleWide6 {
            get {
                return ResourceManager.GetString("StringChannelStyleWide6", resourceCulture);
            }
        }

        internal static string StringChipWindowSizeNumberDescription {
            get {
                return ResourceManager.GetString("StringChipWindowSizeNumberDescription", resourceCulture);
            }
        }

        internal static string StringChipWindowSizeNumberDisplayName {
            get {
                return ResourceManager.GetString("StringChipWindowSizeNumberDisplayName", resourceCulture);
            }
        }

        internal static string StringChipWindowSizeValidationEX {
            get {
                return ResourceManager.GetString("StringChipWindowSizeValidationEX", resourceCulture);
            }
        }

        internal static string StringChipWindowSizeValidationLX {
            get {
                return ResourceManager.GetString("StringChipWindowSizeValidationLX", resourceCulture);
            }
        }

        internal static string StringCompressionRateDescription {
            get {
                return ResourceManager.GetString("StringCompressionRateDescription", resourceCulture);
            }
        }

        internal static string StringCompressionRateDisplayName {
            get {
                return ResourceManager.GetString("StringCompressionRateDisplayName", resourceCulture);
            }
        }

        internal static string StringCompressionRateEight {
            get {
                return ResourceManager.GetString("StringCompressionRateEight", resourceCulture);
            }
        }

        internal static string StringCompressionRateFour {
            get {
                return ResourceManager.GetString("StringCompressionRateFour", resourceCulture);
            }
        }

        internal static string StringCompressionRateOne {
            get {
                return ResourceManager.GetString("StringCompressionRateOne", resourceCulture);
            }
        }

        internal static string StringCompressionRateTwo {
            get {
                return ResourceManager.GetString("StringCompressionRateTwo", resourceCulture);
            }
        }

        internal static string StringCorruptDataReceived {
            get {
                return ResourceManager.GetString("StringCorruptDataReceived", resourceCulture);
            }
        }

        internal static string StringCountSelectedItemValidation {
            get {
                return ResourceManager.GetString("StringCountSelectedItemValidation", resourceCulture);
            }
        }

        internal static string StringCyclicPrefixDescription {
            get {
                return ResourceManager.GetString("StringCyclicPrefixDescription", resourceCulture);
            }
        }

        internal static string StringCyclicPrefixDisplayName {
            get {
                return ResourceManager.GetString("StringCyclicPrefixDisplayName", resourceCulture);
            }
        }

        internal static string StringDecodeBsicDescription {
            get {
                return ResourceManager.GetString("StringDecodeBsicDescription", resourceCulture);
            }
        }

        internal static string StringDecodeBsicDisplayName {
            get {
                return ResourceManager.GetString("StringDecodeBsicDisplayName", resourceCulture);
            }
        }

        internal static string StringDecodeSIOnStrongestDescription {
            get {
                return ResourceManager.GetString("StringDecodeSIOnStrongestDescription", resourceCulture);
            }
        }

        internal static string StringDecodeSIOnStrongestDisplayName {
            get {
                return ResourceManager.GetString("StringDecodeSIOnStrongestDisplayName", resourceCulture);
            }
        }

        internal static string StringDelaySpreadDescription {
            get {
                return ResourceManager.GetString("StringDelaySpreadDescription", resourceCulture);
            }
        }

        internal static string StringDelaySpreadDisplayName {
            get {
                return ResourceManager.GetString("StringDelaySpreadDisplayName", resourceCulture);
            }
        }

        internal static string StringDetectorBaudRatesDescription {
            get {
                return ResourceManager.GetString("StringDetectorBaudRatesDescription", resourceCulture);
            }
        }

        internal static string StringDetectorLastUsedBaudRateDescription {
            get {
                return ResourceManager.GetString("StringDetectorLastUsedBaudRateDescription", resourceCulture);
            }
        }

        internal static string StringDwellingTimeDescription {
            get {
                return ResourceManager.GetString("StringDwellingTimeDescription", resourceCulture);
            }
        }

        internal static string StringDwellingTimeDisplayName {
            get {
                return ResourceManager.GetString("StringDwellingTimeDisplayName", resourceCulture);
            }
        }

        internal static string StringDwellingTimeValidation {
            get {
                return ResourceManager.GetString("StringDwellingTimeValidation", resourceCulture);
            }
        }

        internal static string StringEcIoDescription {
            get {
                return ResourceManager.GetString("StringEcIoDescription", resourceCulture);
            }
        }

        internal static string StringEcIoDisplayName {
            get {
                return ResourceManager.GetString("StringEcIoDisplayName", resourceCulture);
            }
        }

        internal static string StringFilterOnMeasurementModeValidation {
            get {
                return ResourceManager.GetString("StringFilterOnMeasurementModeValidation", resourceCulture);
            }
        }

        internal static string StringFollowUEDescription {
            get {
                return ResourceManager.GetString("StringFollowUEDescription", resourceCulture);
            }
        }

        internal static string StringFollowUEDisplayName {
            get {
                return ResourceManager.GetString("StringFollowUEDisplayName", resourceCulture);
            }
        }

        internal static string StringFrequencyStepSizeDescription {
            get {
                return ResourceManager.GetString("StringFrequencyStepSizeDescription", resourceCulture);
            }
        }

        internal static string StringFrequencyStepSizeDisplayName {
            get {
                return ResourceManager.GetString("StringFrequencyStepSizeDisplayName", resourceCulture);
            }
        }

        internal static string StringIntegrationDescription {
            get {
                return ResourceManager.GetString("StringIntegrationDescription", resourceCulture);
            }
        }

        internal static string StringIntegrationDisplayName {
            get {
                return ResourceManager.GetString("StringIntegrationDisplayName", resourceCulture);
            }
        }

        internal static string StringMaxCellRadiusDescription {
            get {
                return ResourceManager.GetString("StringMaxCellRadiusDescription", resourceCulture);
            }
        }

        internal static string StringMaxCellRadiusDisplayName {
            get {
                return ResourceManager.GetString("StringMaxCellRadiusDisplayName", resourceCulture);
            }
        }

        internal static string StringMeasurementModeDescription {
            get {
                return ResourceManager.GetString("StringMeasurementModeDescription", resourceCulture);
            }
        }

        internal static string StringMeasurementModeDisplayName {
            get {
                return ResourceManager.GetString("StringMeasurementModeDisplayName", resourceCulture);
            }
        }

        internal static string StringMeasurementWindowDescription {
            get {
                return ResourceManager.GetString("StringMeasurementWindowDescription", resourceCulture);
            }
        }

        internal static string StringMeasurementWindowDisplayName {
            get {
                return ResourceManager.GetString("StringMeasurementWindowDisplayName", resourceCulture);
            }
        }

        internal static string StringMeasurementWindowValidation {
            get {
                return ResourceManager.GetString("StringMeasurementWindowValidation", resourceCulture);
            }
        }

        internal static string StringNoMimoSupportValidation {
            get {
                return ResourceManager.GetString("StringNoMimoSupportValidation", resourceCulture);
            }
        }

        internal static string StringNumberOfAntennaPortsDescription {
            get {
                return ResourceManager.GetString("StringNumberOfAntennaPortsDescription", resourceCulture);
            }
        }

        internal static string StringNumberOfAntennaPortsDisplayName {
            get {
                return ResourceManager.GetString("StringNumberOfAntennaPortsDisplayName", resourceCulture);
            }
        }

        internal static string StringNumberOfBinsDescription {
            get {
                return ResourceManager.GetString("StringNumberOfBinsDescription", resourceCulture);
            }
        }

        internal static string StringNumberOfBinsDisplayName {
            get {
                return ResourceManager.GetString("StringNumberOfBinsDisplayName", resourceCulture);
            }
        }

        internal static string StringNumberOfBinsValidation {
            get {
                return ResourceManager.GetString("StringNumberOfBinsValidation", resourceCulture);
            }
        }

        internal static string StringNumberOfPilotIncrementDescription {
            get {
                return ResourceManager.GetString("StringNumberOfPilotIncrementDescription", resourceCulture);
            }
        }

        internal static string StringNumberOfPilotIncrementDisplayName {
            get {
                return ResourceManager.GetString("StringNumberOfPilotIncrementDisplayName", resourceCulture);
            }
        }

        internal static string StringNumberOfPilotsDescription {
            get {
                return ResourceManager.GetString("StringNumberOfPilotsDescription", resourceCulture);
            }
        }

        internal static string StringNumberOfPilotsDisplayName {
            get {
                return ResourceManager.GetString("StringNumberOfPilotsDisplayName", resourceCulture);
            }
        }

        internal static string StringNumberOfRxAntennaPortsDescription {
            get {
                return ResourceManager.GetString("StringNumberOfRxAntennaPortsDescription", resourceCulture);
            }
        }

        internal static string StringNumberOfRxAntennaPortsDisplayName {
            get {
                return ResourceManager.GetString("StringNumberOfRxAntennaPortsDisplayName", resourceCulture);
            }
        }

        internal static string StringNumberOfSignalsDescription {
            get {
                return ResourceManager.GetString("StringNumberOfSignalsDescription", resourceCulture);
            }
        }

        internal static string StringNumberOfSignalsDisplayName {
            get {
                return ResourceManager.GetString("StringNumberOfSignalsDisplayName", resourceCulture);
            }
        }

        internal static string StringNumberOfSignalsSubbandValidation {
            get {
                return ResourceManager.GetString("StringNumberOfSignalsSubbandValidation", resourceCulture);
            }
        }

        internal static string StringNumberOfSignalsValidation {
            get {
                return ResourceManager.GetString("StringNumberOfSignalsValidation", resourceCulture);
            }
        }

        internal static string StringNumberOfSweepsDescription {
            get {
                return ResourceManager.GetString("StringNumberOfSweepsDescription", resourceCulture);
            }
        }

        internal static string StringNumberOfSweepsDisplayName {
            get {
                return ResourceManager.GetString("StringNumberOfSweepsDisplayName", resourceCulture);
            }
        }

        internal static string StringPCTELCXDescription {
            get {
                return ResourceManager.GetString("StringPCTELCXDescription", resourceCulture);
            }
        }

        internal static string StringPCTELCXDisplayName {
            get {
                return ResourceManager.GetString("StringPCTELCXDisplayName", resourceCulture);
            }
        }

        internal static string StringPCTELEXDescription {
            get {
                return ResourceManager.GetString("StringPCTELEXDescription", resourceCulture);
            }
        }

        internal static string StringPCTELEXDisplayName {
            get {
                return ResourceManager.GetString("StringPCTELEXDisplayName", resourceCulture);
            }
        }

        internal static string StringPCTELEXFlexDescription {
            get {
                return ResourceManager.GetString("StringPCTELEXFlexDescription", resourceCulture);
            }
        }

        internal static string StringPCTELEXFlexDisplayName {
            get {
                return ResourceManager.GetString("StringPCTELEXFlexDisplayName", resourceCulture);
            }
        }

        internal static string StringPCTELIBFlexDescription {
            get {
                return ResourceManager.GetString("StringPCTELIBFlexDescription", resourceCulture);
            }
        }

        internal static string StringPCTELIBFlexDisplayName {
            get {
                return ResourceManager.GetString("StringPCTELIBFlexDisplayName", resourceCulture);
            }
        }

        internal static string StringPCTELLXDescription {
            get {
                return ResourceManager.GetString("StringPCTELLXDescription", resourceCulture);
            }
        }

        internal static string StringPCTELLXDisplayName {
            get {
                return ResourceManager.GetString("StringPCTELLXDisplayName", resourceCulture);
            }
        }

        internal static string StringPCTELMXDescription {
            get {
                return ResourceManager.GetString("StringPCTELMXDescription", resourceCulture);
            }
        }

        internal static string StringPCTELMXDisplayName {
            get {
                return ResourceManager.GetString("StringPCTELMXDisplayName", resourceCulture);
            }
        }

        internal static string StringPCTELPctDescription {
            get {
                return ResourceManager.GetString("StringPCTELPctDescription", resourceCulture);
            }
        }

        internal static string StringPCTELPctDisplayName {
            get {
                return ResourceManager.GetString("StringPCTELPctDisplayName", resourceCulture);
            }
        }

        internal static string StringPNThresholdDescription {
            get {
                return ResourceManager.GetString("StringPNThresholdDescription", resourceCulture);
            }
        }

        internal static string StringPNThresholdDisplayName {
            get {
                return ResourceManager.GetString("StringPNThresholdDisplayName", resourceCulture);
            }
        }

        internal static string StringPNThresholdValidation {
            get {
                return ResourceManager.GetString("StringPNThresholdValidation", resourceCulture);
            }
        }

        internal static string StringPilotDelayDescription {
            get {
                return ResourceManager.GetString("StringPilotDelayDescription", resourceCulture);
            }
        }

        internal static string StringPilotDelayDisplayName {
            get {
                return ResourceManager.GetString("StringPilotDelayDisplayName", resourceCulture);
            }
        }

        internal static string StringPilotIncrementEnabledDescription {
            get {
                return ResourceManager.GetString("StringPilotIncrementEnabledDescription", resourceCulture);
            }
        }

        internal static string StringPilotIncrementEnabledDisplayName {
            get {
                return ResourceManager.GetString("StringPilotIncrementEnabledDisplayName", resourceCulture);
            }
        }

        internal static string StringPilotOrderActive {
            get {
                return ResourceManager.GetString("StringPilotOrderActive", resourceCulture);
            }
        }

        internal static string StringPilotOrderClassic {
            get {
                return ResourceManager.GetString("StringPilotOrderClassic", resourceCulture);
            }
        }

        internal static string StringPilotOrderClassic16Taps {
            get {
                return ResourceManager.GetString("StringPilotOrderClassic16Taps", resourceCulture);
            }
        }

        internal static string StringPilotOrderClassic20Taps {
            get {
                return ResourceManager.GetString("StringPilotOrderClassic20Taps", resourceCulture);
            }
        }

        internal static string StringPilotOrderDetected {
            get {
                return ResourceManager.GetString("StringPilotOrderDetected", resourceCulture);
            }
        }

        internal static string StringPilotOrderFinger6Taps {
            get {
                return ResourceManager.GetString("StringPilotOrderFinger6Taps", resourceCulture);
            }
        }

        internal static string StringPilotOrderFinger8Taps {
            get {
                return ResourceManager.GetString("StringPilotOrderFinger8Taps", resourceCulture);
            }
        }

        internal static string StringPilotOrderMonitored {
            get {
                return ResourceManager.GetString("StringPilotOrderMonitored", resourceCulture);
            }
        }

        internal static string StringPilotOrderNormalised {
            get {
                return ResourceManager.GetString("StringPilotOrderNormalised", resourceCulture);
            }
        }

        internal static string StringPilotOrderNormalised16Taps {
            get {
                return ResourceManager.GetString("StringPilotOrderNormalised16Taps", resourceCulture);
            }
        }

        internal static string StringPilotOrderNormalised20Taps {
            get {
                return ResourceManager.GetString("StringPilotOrderNormalised20Taps", resourceCulture);
            }
        }

        internal static string StringPilotOrderOffset16Taps {
            get {
                return ResourceManager.GetString("StringPilotOrderOffset16Taps", resourceCulture);
            }
        }

        internal static string StringPilotScanTypeDescription {
            get {
                return ResourceManager.GetString("StringPilotScanTypeDescription", resourceCulture);
            }
        }

        internal static string StringPilotScanTypeDisplayName {
            get {
                return ResourceManager.GetString("StringPilotScanTypeDisplayName", resourceCulture);
            }
        }

        internal static string StringPilotWindowLengthDescription {
            get {
                return ResourceManager.GetString("StringPilotWindowLengthDescription", resourceCulture);
            }
        }

        internal static string StringPilotWindowLengthDisplayName {
            get {
                return ResourceManager.GetString("StringPilotWindowLengthDisplayName", resourceCulture);
            }
        }

        internal static string StringRangeValidation {
            get {
                return ResourceManager.GetString("StringRangeValidation", resourceCulture);
            }
        }

        internal static string StringReferenceSignalDataModeDescription {
            get {
                return ResourceManager.GetString("StringReferenceSignalDataModeDescription", resourceCulture);
            }
        }

        internal static string StringReferenceSignalDataModeDisplayName {
            get {
                return ResourceManager.GetString("StringReferenceSignalDataModeDisplayName", resourceCulture);
            }
        }

        internal static string StringReferenceSignalOperationalModeDescription {
            get {
                return ResourceManager.GetString("StringReferenceSignalOperationalModeDescription", resourceCulture);
            }
        }

        internal static string StringReferenceSignalOperationalModeDisplayName {
            get {
                return ResourceManager.GetString("StringReferenceSignalOperationalModeDisplayName", resourceCulture);
            }
        }

        internal static string StringReferenceSignalSortingMeasurementThresholdDescription {
            get {
                return ResourceManager.GetString("StringReferenceSignalSortingMeasurementThresholdDescription", resourceCulture);
            }
        }

        internal static string StringReferenceSignalSortingMeasurementThresholdDisplayName {
            get {
                return ResourceManager.GetString("StringReferenceSignalSortingMeasurementThresholdDisplayName", resourceCulture);
            }
        }

        internal static string StringRemainingMeasurementPointsDescription {
            get {
                return ResourceManager.GetString("StringRemainingMeasurementPointsDescription", resourceCulture);
            }
        }

        internal static string StringRemainingMeasurementPointsDisplayName {
            get {
                return ResourceManager.GetString("StringRemainingMeasurementPointsDisplayName", resourceCulture);
            }
        }

        internal static string StringRemainingMeasurementPointsValidation {
            get {
                return ResourceManager.GetString("StringRemainingMeasurementPointsValidation", resourceCulture);
            }
        }

        internal static string StringResolutionBandwidthBigValidation {
            get {
                return ResourceManager.GetString("StringResolutionBandwidthBigValidation", resourceCulture);
            }
        }

        internal static string StringResolutionBandwidthDescription {
            get {
                return ResourceManager.GetString("StringResolutionBandwidthDescription", resourceCulture);
            }
        }

        internal static string StringResolutionBandwidthDisplayName {
            get {
                return ResourceManager.GetString("StringResolutionBandwidthDisplayName", resourceCulture);
            }
        }

        internal static string StringResolutionBandwidthSmallValidation {
            get {
                return ResourceManager.GetString("StringResolutionBandwidthSmallValidation", resourceCulture);
            }
        }

        internal static string StringResponseMessageNotReceivedFromScanner {
            get {
                return ResourceManager.GetString("StringResponseMessageNotReceivedFromScanner", resourceCulture);
            }
        }

        internal static string StringRsRpValidation {
            get {
                return ResourceManager.GetString("StringRsRpValidation", resourceCulture);
            }
        }

        internal static string StringRssiValidation {
            get {
                return ResourceManager.GetString("StringRssiValidation", resourceCulture);
            }
        }

        internal static string StringSearchWindowSizeDescription {
            get {
                return ResourceManager.GetString("StringSearchWindowSizeDescription", resourceCulture);
            }
        }

        internal static string StringSearchWindowSizeDisplayName {
            get {
                return ResourceManager.GetString("StringSearchWindowSizeDisplayName", resourceCulture);
            }
        }

        internal static string StringSearchWindowSizeValidation {
            get {
                return ResourceManager.GetString("StringSearchWindowSizeValidation", resourceCulture);
            }
        }

        internal static string StringSelectedNumbersDescription {
            get {
                return ResourceManager.GetString("StringSelectedNumbersDescription", resourceCulture);
            }
        }

        internal static string StringSelectedNumbersDisplayName {
            get {
                return ResourceManager.GetString("StringSelectedNumbersDisplayName", resourceCulture);
            }
        }

        internal static string StringSelectedUEDescription {
            get {
                return ResourceManager.GetString("StringSelectedUEDescription", resourceCulture);
            }
        }

        internal static string StringSelectedUEDisplayName {
            get {
                return ResourceManager.GetString("StringSelectedUEDisplayName", resourceCulture);
            }
        }

        internal static string StringSpectrumScanValidation {
            get {
                return ResourceManager.GetString("StringSpectrumScanValidation", resourceCulture);
            }
        }

        internal static string StringStartPilotDescription {
            get {
                return ResourceManager.GetString("StringStartPilotDescription", resourceCulture);
            }
        }

        internal static string StringStartPilotDisplayName {
            get {
                return ResourceManager.GetString("StringStartPilotDisplayName", resourceCulture);
            }
        }

        internal static string StringSubBandCountDescription {
            get {
                return ResourceManager.GetString("StringSubBandCountDescription", resourceCulture);
            }
        }

        internal static string StringSubBandCountDisplayName {
            get {
                return ResourceManager.GetString("StringSubBandCountDisplayName", resourceCulture);
            }
        }

        internal static string StringSubBandStartDescription {
            get {
                return ResourceManager.GetString("StringSubBandStartDescription", resourceCulture);
            }
        }

        internal static string StringSubBandStartDisplayName {
            get {
                return ResourceManager.GetString("StringSubBandStartDisplayName", resourceCulture);
            }
        }

        internal static string StringSyncSignalDataModeDescription {
            get {
                return ResourceManager.GetString("StringSyncSignalDataModeDescription", resourceCulture);
            }
        }

        internal static string StringSyncSignalDataModeDisplayName {
            get {
                return ResourceManager.GetString("StringSyncSignalDataModeDisplayName", resourceCulture);
            }
        }

        internal static string StringSyncSignalOperationalModeDescription {
            get {
                return ResourceManager.GetString("StringSyncSignalOperationalModeDescription", resourceCulture);
            }
        }

        internal static string StringSyncSignalOperationalModeDisplayName {
            get {
                return ResourceManager.GetString("StringSyncSignalOperationalModeDisplayName", resourceCulture);
            }
        }

        internal static string StringSyncSignalSortingMeasurementThresholdDescription {
            get {
                return ResourceManager.GetString("StringSyncSignalSortingMeasurementThresholdDescription", resourceCulture);
            }
        }

        internal static string StringSyncSignalSortingMeasurementThresholdDisplayName {
            get {
                return ResourceManager.GetString("StringSyncSignalSortingMeasurementThresholdDisplayName", resourceCulture);
            }
        }

        internal static string StringSystemInformationDescription {
            get {
                return ResourceManager.GetString("StringSystemInformationDescription", resourceCulture);
            }
        }

        internal static string StringSystemInformationDisplayName {
            get {
                return ResourceManager.GetString("StringSystemInformationDisplayName", resourceCulture);
            }
        }

        internal static string StringTechnologySpecificSettingsDescription {
            get {
                return ResourceManager.GetString("StringTechnologySpecificSettingsDescription", resourceCulture);
            }
        }

        internal static string StringTechnologySpecificSettingsDisplayName {
            get {
                return ResourceManager.GetString("StringTechnologySpecificSettingsDisplayName", resourceCulture);
            }
        }

        internal static string StringTimePeriodReferenceDescription {
            get {
                return ResourceManager.GetString("StringTimePeriodReferenceDescription", resourceCulture);
            }
        }

        internal static string StringTimePeriodReferenceDisplayName {
            get {
                return ResourceManager.GetString("StringTimePeriodReferenceDisplayName", resourceCulture);
            }
        }

        internal static string StringTimeslotScanning {
            get {
                return ResourceManager.GetString("StringTimeslotScanning", resourceCulture);
            }
        }

        internal static string StringTimingModeDescription {
            get {
                return ResourceManager.GetString("StringTimingModeDescription", resourceCulture);
            }
        }

        internal static string StringTimingModeDisplayName {
            get {
                return ResourceManager.GetString("StringTimingModeDisplayName", resourceCulture);
            }
        }

        internal static string StringTimingPeriodMarkDescription {
            get {
                return ResourceManager.GetString("StringTimingPeriodMarkDescription", resourceCulture);
            }
        }

        internal static string StringTimingPeriodMarkDisplayName {
            get {
                return ResourceManager.GetString("StringTimingPeriodMarkDisplayName", resourceCulture);
            }
        }

        internal static string StringTimingPeriodMarkOffsetDescription {
            get {
                return ResourceManager.GetString("StringTimingPeriodMarkOffsetDescription", resourceCulture);
            }
        }

        internal static string StringTimingPeriodMarkOffsetDisplayName {
            get {
                return ResourceManager.GetString("StringTimingPeriodMarkOffsetDisplayName", resourceCulture);
            }
        }

        internal static string StringTimingPeriodMarkOffsetValidation {
            get {
                return ResourceManager.GetString("StringTimingPeriodMarkOffsetValidation", resourceCulture);
            }
        }

        internal static string StringTimingPeriodMarkValidation {
            get {
                return ResourceManager.GetString("StringTimingPeriodMarkValidation", resourceCulture);
            }
        }

        internal static string StringValidationBasicCorrelationTaps {
            get {
                return ResourceManager.GetString("StringValidationBasicCorrelationTaps", resourceCulture);
            }
        }

        internal static string StringValidationBasicNumberOfPilots {
            get {
                return ResourceManager.GetString("StringValidationBasicNumberOfPilots", resourceCulture);
            }
        }

        internal static string StringValidationBcchCi {
            get {
                return ResourceManager.GetString("StringValidationBcchCi", resourceCulture);
            }
        }

        internal static string StringValidationBchDecoding {
            get {
                return ResourceManager.GetString("StringValidationBchDecoding", resourceCulture);
            }
        }

        internal static string StringValidationBsic {
            get {
                return ResourceManager.GetString("StringValidationBsic", resourceCulture);
            }
        }

        internal static string StringValidationBsicNotSelected {
            get {
                return ResourceManager.GetString("StringValidationBsicNotSelected", resourceCulture);
            }
        }

        internal static string StringValidationCdma2000MeasurementMode {
            get {
                return ResourceManager.GetString("StringValidationCdma2000MeasurementMode", resourceCulture);
            }
        }

        internal static string StringValidationCdma2000TimingMode {
            get {
                return ResourceManager.GetString("StringValidationCdma2000TimingMode", resourceCulture);
            }
        }

        internal static string StringValidationCdmaOneMeasurementMode {
            get {
                return ResourceManager.GetString("StringValidationCdmaOneMeasurementMode", resourceCulture);
            }
        }

        internal static string StringValidationCdmaOneTimingMode {
            get {
                return ResourceManager.GetString("StringValidationCdmaOneTimingMode", resourceCulture);
            }
        }

        internal static string StringValidationChannelStyle {
            get {
                return ResourceManager.GetString("StringValidationChannelStyle", resourceCulture);
            }
        }

        internal static string StringValidationDynamicRangeCorrelationTaps {
            get {
                return ResourceManager.GetString("StringValidationDynamicRangeCorrelationTaps", resourceCulture);
            }
        }

        internal static string StringValidationEvDoMeasurementMode {
            get {
                return ResourceManager.GetString("StringValidationEvDoMeasurementMode", resourceCulture);
            }
        }

        internal static string StringValidationExtendedBchDecodingDynamicRange {
            get {
                return ResourceManager.GetString("StringValidationExtendedBchDecodingDynamicRange", resourceCulture);
            }
        }

        internal static string StringValidationExtendedDynamicRange {
            get {
                return ResourceManager.GetString("StringValidationExtendedDynamicRange", resourceCulture);
            }
        }

        internal static string StringValidationInvalidConfiguration {
            get {
                return ResourceManager.GetString("StringValidationInvalidConfiguration", resourceCulture);
            }
        }

        internal static string StringValidationLteBandNotSupported {
            get {
                return ResourceManager.GetString("StringValidationLteBandNotSupported", resourceCulture);
            }
        }

        internal static string StringValidationNoBandsSelected {
            get {
                return ResourceManager.GetString("StringValidationNoBandsSelected", resourceCulture);
            }
        }

        internal static string StringValidationNormalBcch {
            get {
                return ResourceManager.GetString("StringValidationNormalBcch", resourceCulture);
            }
        }

        internal static string StringValidationRxAntennaPort {
            get {
                return ResourceManager.GetString("StringValidationRxAntennaPort", resourceCulture);
            }
        }

        internal static string StringValidationTxAntennaPort {
            get {
                return ResourceManager.GetString("StringValidationTxAntennaPort", resourceCulture);
            }
        }

        internal static string StringValidationUplinkBandTdLte {
            get {
                return ResourceManager.GetString("StringValidationUplinkBandTdLte", resourceCulture);
            }
        }

        internal static string TraceFollowingUE {
            get {
                return ResourceManager.GetString("TraceFollowingUE", resourceCulture);
            }
        }

        internal static string UnableToHandleBand41InPctel {
            get {
                return ResourceManager.GetString("UnableToHandleBand41InPctel", resourceCulture);
            }
        }

        internal static string UnableToHandleBand41TosSelection {
            get {
                return ResourceManager.GetString("UnableToHandleBand41TosSelection", resourceCulture);
            }
        }
    }
}
