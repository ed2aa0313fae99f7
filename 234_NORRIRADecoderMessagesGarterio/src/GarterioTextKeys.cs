namespace NORRIRA.Decoder.Messages.Garterio
{
    // The keys that 222's formatters show a Garterio message's fields under, which stood nowhere; written from those
    // formatters. A field's key is its label. EventTypeKey names the formatter of the message's request or response
    // part (scan id, device id, scan number), which a formatter looks up by name and calls before adding its own
    // fields (a guess from its use with TextUtility.GetFormatMessageMethod).

    public abstract partial class GarterioObjectRequestMessage
    {
        public const string EventTypeKey = "NORRIRA.Decoder.Text.Garterio.GarterioObjectRequestMessage";
        public const string ScanIdKey = "Scan ID";
        public const string DeviceIdKey = "Device ID";
        public const string ScanNumberKey = "Scan Number";
    }

    public partial class SpectrumScanRequestMessage
    {
        public const string NumberOfSweepKey = "Number Of Sweep";
    }

    public partial class SignalScanRequestMessage
    {
        public const string ScanTypeKey = "Scan Type";
        public const string TopNumberKey = "Top Number";
        public const string SortTypeKey = "Sort Type";
        public const string PSSMeasurementKey = "PSS Measurement";
        public const string SSSMeasurementKey = "SSS Measurement";
        public const string RS0MeasurementKey = "RS0 Measurement";
        public const string RS1MeasurementKey = "RS1 Measurement";
        public const string TimeslotMeasurementKey = "Timeslot Measurement";
        public const string BCHMeasurementKey = "BCH Measurement";
        public const string CoChannelDetectionMeasurementKey = "Co-Channel Detection Measurement";
        public const string MultiPathMeasurementKey = "Multi Path Measurement";
        public const string RBMeasurementKey = "RB Measurement";
        public const string SIBMessagesKey = "SIB Messages";
        public const string FrameStructureTypeKey = "Frame Structure Type";
        public const string FourAntennaMeasurementKey = "Four Antenna Measurement";
        public const string MeasureBandwidthKey = "Measure Bandwidth";
        public const string UpLinkDownlinkConfigurationKey = "Uplink Downlink Configuration";
        public const string SpecialSubframeConfigurationKey = "Special Subframe Configuration";
    }

    public partial class RssiScanRequestMessage
    {
        public const string ScanTypeKey = "Scan Type";
        public const string SamplePrecisionKey = "Sample Precision";
    }

    public partial class SignalScanDataResponseMessage
    {
        public const string PSSMeasurementKey = "PSS Measurement";
        public const string SSSMeasurementKey = "SSS Measurement";
        public const string RS0MeasurementKey = "RS0 Measurement";
        public const string RS1MeasurementKey = "RS1 Measurement";
        public const string TimeslotMeasurementKey = "Timeslot Measurement";
        public const string BCHMeasurementKey = "BCH Measurement";
        public const string CoChannelDetectionMeasurementKey = "Co-Channel Detection Measurement";
        public const string MultiPathMeasurementKey = "Multi Path Measurement";
        public const string RBMeasurementKey = "RB Measurement";
        public const string SIBMessagesKey = "SIB Messages";
        public const string FrameStructureTypeKey = "Frame Structure Type";
        public const string FourAntennaMeasurementKey = "Four Antenna Measurement";
        public const string MeasureBandwidthKey = "Measure Bandwidth";
    }

    public abstract partial class GarterioObjectResponseMessage
    {
        public const string EventTypeKey = "NORRIRA.Decoder.Text.Garterio.GarterioObjectResponseMessage";
    }

}
