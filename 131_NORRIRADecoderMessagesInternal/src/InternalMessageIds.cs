using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Internal
{
    /// <summary>
    /// The message types of the generic internal messages (the byte after the generic header), as the reports name them.
    /// Each report's identity is 0x3200 plus its type (InternalAtCommand: 3, AT_COMMAND_REPORT = 0x3203).
    /// </summary>
    internal enum InternalMessages : uint
    {
        DIALING_ATTEMPT_REPORT = 0x05,
        PROTOCOL_FRAMES_MISSING_REPORT = 0x07,
        PROTOCOL_NO_DATA_TIMEOUT_REPORT = 0x09,
        STATUS_PROBE_REPORT = 0x0B,
        CDMA_PILOT_INCREMENT_REPORT = 0x11,
        PROTOCOL_RAT_LOCK_REQUEST_EVENT_REPORT = 0x13,
    }

    /// <summary>
    /// Identities of the internal message branches; the WCDMA branch, like the root InternalMessage, has no identity of its own.
    /// </summary>
    internal static class InternalMessageIdentifier
    {
        public const int InternalWcdmaMessage = (int)MessageIdentity.NullMessage;
    }
}

namespace NORRIRA.Decoder.Messages.Internal
{
    /// <summary>
    /// The texts of this part's decoding faults.
    /// </summary>
    internal static class Strings
    {
        internal const string FieldBeyondMaximum = "beyond maximum";
    }

    internal static class NullExtensions
    {
        /// <summary>True where the object is null.</summary>
        internal static bool IsNull(this object value)
        {
            return value == null;
        }
    }
}
