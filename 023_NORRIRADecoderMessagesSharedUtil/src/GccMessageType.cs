using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum GccMessageType : int
    {
        ImmediateSetup = 49,
        Setup,
        Connect,
        Termination,
        TerminationRequest,
        TerminationReject,
        Status = 56,
        GetStatus,
        SetParameter,
        ImmediateSetup2
    }
}
