/*
 * Names the one-byte NAS message type codes: mobility-management messages from 0x41 to 0x64,
 * session-management messages from 0xC1 to 0xE8, and Unknown as zero, which is also the enum's
 * default value.
 */
namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    public enum NasMsgPduType
    {   
        /*EMM MESSAGGES*/
        // Messages for EPS mobility management 
        Unknown = 0x00,
        /// <summary>
        /// Casting a message type byte maps it straight to a name, so 0x41 becomes AttachRequest,
        /// while an unlisted code such as 0x47 gives an unnamed value whose ToString is "71".
        /// </summary>
        AttachRequest = 0x41,
        AttachAccept = 0x42,
        AttachComplete = 0x43,
        AttachReject = 0x44,
        DetachRequest = 0x45,
        DetachAccept = 0x46,
        TrackingAreaUpdateRequest = 0x48,
        TrackingAreaUpdateAccept = 0x49,
        TrackingAreaUpdateComplete = 0x4a,
        TrackingAreaUpdateReject = 0x4b,
        ExtendedServiceRequest = 0x4c,
        ServiceReject = 0x4e,
        GutiReallocationCommand = 0x50,
        GutiReallocationComplete = 0x51,
        AuthenticationRequest = 0x52,
        AuthenticationResponse = 0x53,
        AuthenticationReject = 0x54,
        /// <summary>
        /// Declared out of numeric order, between 0x54 and 0x55; only the explicit value matters
        /// when casting or comparing.
        /// </summary>
        AuthenticationFailure = 0x5c,
        IdentityRequest = 0x55,
        IdentityResponse = 0x56,
        SecurityModeCommand = 0x5d,
        SecurityModeComplete = 0x5e,
        SecurityModeReject = 0x5f,
        EmmStatus = 0x60,
        EmmInformation = 0x61,
        DownlinkNasTransport = 0x62,
        UplinkNasTransport = 0x63,
        CsServiceNotification = 0x64,
        /*ESM MESSAGGES*/
        // Messages for EPS session management
        ActivateDefaultEpsBearerContextRequest = 0xC1,
        /// <summary>
        /// Every session-management code, from 0xC1 up, has the high bit set, so it never overlaps
        /// a mobility-management code.
        /// </summary>
        ActivateDefaultEpsBearerContextAccept = 0xC2,
        ActivateDefaultEpsBearerContextReject = 0xC3,
        ActivateDedicatedEpsBearerContextRequest = 0xC5,
        ActivateDedicatedEpsBearerContextAccept = 0xC6,
        ActivateDedicatedEpsBearerContextReject = 0xC7,
        ModifyEpsBearerContextRequest = 0xC9,
        ModifyEpsBearerContextAccept = 0xCA,
        ModifyEpsBearerContextReject = 0xCB,
        DeactivateEpsBearerContextRequest = 0xCD,
        DeactivateEpsBearerContextAccept = 0xCE,
        PdnConnectivityRequest = 0xD0,
        PdnConnectivityReject = 0xD1,
        PdnDisconnectRequest = 0xD2,
        PdnDisconnectReject = 0xD3,
        BearerResourceAllocationRequest = 0xD4,
        BearerResourceAllocationReject = 0xD5,
        BearerResourceModificationRequest = 0xD6,
        BearerResourceModificationReject = 0xD7,
        EsmInformationRequest = 0xD9,
        EsmInformationResponse = 0xDA,
        /// <summary>
        /// This is the highest one-byte code, so casting a byte never yields PartialMessage.
        /// </summary>
        EsmStatus = 0xE8,
        // A part of a NAS message that the phone sends in several parts; the Melvovo transformation (278) filters these
        // out. Above any one-byte code, as RrcMsgPduType's Unknown (a guess).
        PartialMessage = 0x0100
    }
}
