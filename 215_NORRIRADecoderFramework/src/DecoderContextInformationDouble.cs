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
        GenerationTime
    }
}
