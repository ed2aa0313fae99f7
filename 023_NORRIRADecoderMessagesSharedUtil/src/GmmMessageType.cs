using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum GmmMessageType : int
    {
        AttachRequest = 1,
        AttachAccept,
        AttachComplete,
        AttachReject,
        DetachRequest,
        DetachAccept,
        RoutingAreaUpdateRequest = 8,
        RoutingAreaUpdateAccept,
        RoutingAreaUpdateComplete,
        RoutingAreaUpdateReject,
        ServiceRequest,
        ServiceAccept,
        ServiceReject,
        PtmsiReallocationCommand = 16,
        PtmsiReallocationComplete,
        AuthenticationAndCipheringRequest,
        AuthenticationAndCipheringResponse,
        AuthenticationAndCipheringReject,
        AuthenticationAndCipheringFailure = 28,
        IdentityRequest = 21,
        IdentityResponse,
        GmmStatus = 32,
        GmmInformation
    }
}
