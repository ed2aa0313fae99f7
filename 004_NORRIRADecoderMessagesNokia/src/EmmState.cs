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
    }
}
