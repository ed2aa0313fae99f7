using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum EmmState : int
    {
        /// EMM-DEREGISTERED
        Deregistered = 0,

        /// EMM-REGISTERED
        Registered = 1,

        /// EMM-CONNECTED
        EmmConnected = 2,

        /// EMM-IDLE
        EmmIdle = 3,
        // Names that 007's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        Registered_initiated = 4,
        Registered_normal_service = 5,
        Deregistered_initiated = 6,
    }
}
