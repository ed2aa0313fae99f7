namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// The values of the state bytes of the 1xEV-DO state log record (SessionState, InitState, OvhdMsgState) under the
    /// names the Qualcomm refinement (352) reads them with; they stood nowhere. Written from 352's callers; the numbers
    /// are guesses (0 the inactive/none state, then the order of the protocol's state machine; Value5 is 5).
    /// </summary>
    public partial class Qualcomm1xEvdoState
    {
        public static class EvdoSessionState
        {
            public const byte None = 0;
            public const byte AddressManagement = 1;
            public const byte Opening = 2;
            public const byte Established = 3;
            public const byte ClosedRequester = 4;
            public const byte ClosedResponder = 5;
        }

        public static class EvdoInitState
        {
            public const byte Inactive = 0;
            public const byte AcquiringPilot = 1;
            public const byte SyncAndSleepInit = 2;
            public const byte ColorCodeSync = 3;
            public const byte OverheadMessagesAcquisition = 4;
            public const byte Sleeping = 5;
        }

        public static class OverheadMessageState
        {
            public const byte NotAcquired = 0;
            public const byte Updating = 1;
            public const byte Updated = 2;
            public const byte UpdateFailure = 3;
            public const byte EvdoLteActive = 4;
            public const byte Value5 = 5;
        }
    }
}
