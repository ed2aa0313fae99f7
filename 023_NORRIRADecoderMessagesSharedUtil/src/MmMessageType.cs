using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum MmMessageType : int
    {
        ImsiDetachIndication = 1,
        LocationUpdatingAccept = 2,
        LocationUpdatingReject = 4,
        LocationUpdatingRequest = 8,
        AuthenticationReject = 17,
        AuthenticationRequest,
        AuthenticationResponse = 20,
        AuthenticationFailure = 28,
        IdentityRequest = 24,
        IdentityResponse,
        TmsiReallocationCommand,
        TmsiReallocationComplete,
        CmServiceAccept = 33,
        CmServiceReject,
        CmServiceAbort,
        CmServiceRequest,
        CmServicePrompt,
        Reserved,
        CmReestablishmentRequest = 40,
        Abort,
        MmNull = 48,
        MmStatus,
        MmInformation
    }
}
