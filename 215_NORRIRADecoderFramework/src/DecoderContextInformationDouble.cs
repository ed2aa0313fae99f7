using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Framework
{
    /// <summary>
    /// Describes a double-item which can be saved for a TextDecoderContext or the DecoderContext.
    /// </summary>
    public enum DecoderContextInformationDouble
    {
        /// <summary>
        /// Unix timestamp provided by an UDP/TCP Relay to the phone itself
        /// </summary>
        DeviceTime,

        /// <summary>
        /// The time the message was generated at, which the messages generated from it take over
        /// </summary>
        GenerationTime,

        // The device's hardware timestamp of the message in milliseconds (set by 162's HiSilicon messages, read by the
        // refinement's throughput composers).
        HardwareTimestamp = GenerationTime + 1,

        // The Nokia V3 header's time stamp (004), in the unit the device gives it.
        TimestampRelative = HardwareTimestamp + 1,

        // The Qualcomm log records' and event reports' own timestamps (210 sets them), in milliseconds of the day: the
        // device time under 210's names, which the combined message time reads (e.g. 003's PDSCH demapper aggregation).
        Timestamp = DeviceTime,

        TimestampMilliseconds = DeviceTime
    }
}
