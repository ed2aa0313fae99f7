using System;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// EMM message type from 3GPP TS 24.008 version 7.3.0, section 9.6
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public enum EmmMessageType
    {
        /// <summary>ATTACH REQUEST message type.</summary>
        AttachRequest = 0x41,

        /// <summary>ATTACH ACCEPT message type.</summary>
        AttachAccept = 0x42,

        /// <summary>ATTACH COMPLETE message type.</summary>
        AttachComplete = 0x43,

        /// <summary>ATTACH REJECT message type.</summary>
        AttachReject = 0x44,

        /// <summary>DETACH REQUEST message type.</summary>
        DetachRequest = 0x45,

        /// <summary>DETACH ACCEPT message type.</summary>
        DetachAccept = 0x46,

        /// <summary>TRACKING AREA UPDATE REQUEST message type.</summary>
        TrackingAreaUpdateRequest = 0x48,

        /// <summary>TRACKING AREA UPDATE ACCEPT message type.</summary>
        TrackingAreaUpdateAccept = 0x49,

        /// <summary>TRACKING AREA UPDATE COMPLETE message type.</summary>
        TrackingAreaUpdateComplete = 0x4A,

        /// <summary>TRACKING AREA UPDATE REJECT message type.</summary>
        TrackingAreaUpdateReject = 0x4B,

        /// <summary>EXTENDED SERVICE REQUEST message type.</summary>
        ExtendedServiceRequest = 0x4C,

        /// <summary>SERVICE REJECT message type.</summary>
        ServiceReject = 0x4E,

        /// <summary>GUTI REALLOCATION COMMAND message type.</summary>
        GutiReallocationCommand = 0x50,

        /// <summary>GUTI REALLOCATION COMPLETE message type.</summary>
        GutiReallocationComplete = 0x51,

        /// <summary>AUTHENTICATION REQUEST message type.</summary>
        AuthenticationRequest = 0x52,

        /// <summary>AUTHENTICATION RESPONSE message type.</summary>
        AuthenticationResponse = 0x53,

        /// <summary>AUTHENTICATION REJECT message type.</summary>
        AuthenticationReject = 0x54,

        /// <summary>AUTHENTICATION FAILURE message type.</summary>
        AuthenticationFailure = 0x5C,

        /// <summary>IDENTITY REQUEST message type.</summary>
        IdentityRequest = 0x55,

        /// <summary>IDENTITY RESPONSE message type.</summary>
        IdentityResponse = 0x56,

        /// <summary>SECURITY MODE COMMAND message type.</summary>
        SecurityModeCommand = 0x5D,

        /// <summary>SECURITY MODE COMPLETE message type.</summary>
        SecurityModeComplete = 0x5E,

        /// <summary>SECURITY MODE REJECT message type.</summary>
        SecurityModeReject = 0x5F,

        /// <summary>EMM STATUS message type.</summary>
        EmmStatus = 0x60,

        /// <summary>EMM INFORMATION message type.</summary>
        EmmInformation = 0x61,

        /// <summary>DOWNLINK NAS TRANSPORT message type.</summary>
        DownlinkNasTransport = 0x62,

        /// <summary>UPLINK NAS TRANSPORT message type.</summary>
        UplinkNasTransport = 0x63,

        /// <summary>CS SERVICE NOTIFICATION message type.</summary>
        CsServiceNotification = 0x64,

        /// <summary>DOWNLINK GENERIC NAS TRANSPORT message type.</summary>
        DownlinkGenericNasTransport = 0x68,
  
        /// <summary>UPLINK GENERIC NAS TRANSPORT message type.</summary>
        UplinkGenericNasTransport = 0x69
    }
}
