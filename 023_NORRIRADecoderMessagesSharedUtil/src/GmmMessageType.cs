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
        GmmInformation,
        // The names that NORRIRA.Decoder.Text.SharedUtility's GmmMessageTypeTable gives the same types; the three that
        // TS 24.008 gives GMM no number for take those of the CM service abort (MM) and of the EMM security mode messages.
        RoutingUpdateRequest = RoutingAreaUpdateRequest,
        RoutingUpdateAccept = RoutingAreaUpdateAccept,
        RoutingUpdateComplete = RoutingAreaUpdateComplete,
        RoutingUpdateReject = RoutingAreaUpdateReject,
        Authenticationrequest = AuthenticationAndCipheringRequest,
        AuthenticationResponse = AuthenticationAndCipheringResponse,
        IDENTITY_REQUEST = IdentityRequest,
        IDENTITY_RESPONSE = IdentityResponse,
        STATUS = GmmStatus,
        ServiceAbort = 0x23,
        SecurityModeCommand = 0x5D,
        SECURITY_MODE_REJECT = 0x5F
    }
}
