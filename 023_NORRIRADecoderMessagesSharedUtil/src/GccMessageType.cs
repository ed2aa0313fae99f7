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
        ImmediateSetup2,
        // The names that NORRIRA.Decoder.Text.SharedUtility's GccMessageTypeTable gives the types 49 to 59.
        MESSAGE_TYPE_B49 = ImmediateSetup,
        MESSAGE_TYPE_B50 = Setup,
        MESSAGE_TYPE_B51 = Connect,
        MESSAGE_TYPE_B52 = Termination,
        MESSAGE_TYPE_B53 = TerminationRequest,
        MESSAGE_TYPE_B54 = TerminationReject,
        MESSAGE_TYPE_B56 = Status,
        MESSAGE_TYPE_B57 = GetStatus,
        MESSAGE_TYPE_B58 = SetParameter,
        MESSAGE_TYPE_B59 = ImmediateSetup2
    }
}
