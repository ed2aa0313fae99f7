namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using NORRIRA.IdentityRepository;

    // Written (they stood nowhere): the members of the data reports that the legacy data refinement composers (028)
    // compare a message with: each report's identity (as its [Message] attribute gives it) and the RAS/NDIS action codes.

    public partial class SessionStartReport { public static readonly MessageIdentity MessageId = MessageIds.Of(typeof(SessionStartReport)); }

    public partial class SessionEndReport { public static readonly MessageIdentity MessageId = MessageIds.Of(typeof(SessionEndReport)); }

    public partial class SessionReport { public static readonly MessageIdentity MessageId = MessageIds.Of(typeof(SessionReport)); }

    public partial class ApplicationReport { public static readonly MessageIdentity MessageId = MessageIds.Of(typeof(ApplicationReport)); }

    public partial class RasReport { public static readonly MessageIdentity MessageId = MessageIds.Of(typeof(RasReport)); }

    public partial class NdisReport { public static readonly MessageIdentity MessageId = MessageIds.Of(typeof(NdisReport)); }

    public partial class RasActionReport
    {
        public static readonly MessageIdentity MessageId = MessageIds.Of(typeof(RasActionReport));

        /// <summary>
        /// The RAS action byte: 3 ends a RAS connection (the number 028's other composers compare it with); 1 (dial
        /// started) and 2 (connected) are guesses.
        /// </summary>
        public static class RAS_ACTION
        {
            public const byte NORRIRA_START = 1;
            public const byte NORRIRA_CONNECT = 2;
            public const byte NORRIRA_DISCONNECT = 3;
        }
    }

    public partial class NdisActionReport
    {
        public static readonly MessageIdentity MessageId = MessageIds.Of(typeof(NdisActionReport));

        /// <summary>The NDIS action byte: 1 starts and 2 stops an NDIS connection (as 028's composers compare it).</summary>
        public static class NDIS_ACTION
        {
            public const byte NORRIRA_START = 1;
            public const byte NORRIRA_STOP = 2;
        }
    }

    /// <summary>The RAS action byte under the names 028's network connect composer casts (see RasActionReport.RAS_ACTION).</summary>
    public enum RasAction
    {
        Started = RasActionReport.RAS_ACTION.NORRIRA_START,
        Connected = RasActionReport.RAS_ACTION.NORRIRA_CONNECT,
        Disconnected = RasActionReport.RAS_ACTION.NORRIRA_DISCONNECT,
    }

    /// <summary>The ping status byte of a data ping report (guesses: the text table's names are hidden).</summary>
    public enum PingStatus
    {
        Response = 1,
        Timeout = 2,
    }

    /// <summary>
    /// The streaming service status byte: 3 (prebuffering) and 4 (streaming), as 028's streaming composers compare it; 1
    /// starts the access.
    /// </summary>
    public static class ServiceStatusStreaming
    {
        public const byte Connecting = 1;
        public const byte PreBuffering = 3;
        public const byte Streaming = 4;
    }

    /// <summary>The data report parameter values the MMS send composers (028) name under Parameters.</summary>
    public static class Parameters
    {
        public static class KpiType
        {
            public static class Measurement
            {
                public const byte ServiceStart = NORRIRA.Decoder.Messages.SharedUtility.KpiType.ServiceStart;
            }
        }

        /// <summary>The MMS service status byte while sending and when done (guesses: as the MMS retrieval's 4 and 7).</summary>
        public static class ServiceStatusMms
        {
            public const byte Sending = 4;
            public const byte Done = 7;
        }
    }

    internal static class MessageIds
    {
        internal static MessageIdentity Of(Type type)
        {
            var attribute = (NORRIRA.Decoder.Framework.MessageAttribute)Attribute.GetCustomAttribute(type, typeof(NORRIRA.Decoder.Framework.MessageAttribute), false);
            return attribute.Identity;
        }
    }
}
