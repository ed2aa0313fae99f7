/*
 * Detailed call end reason codes from several groups in one enum, each group in its own numeric
 * range. The ranges overlap, so some numbers carry two names.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService
{
    enum VerboseCallEndReasonValue
    {
        None = 0x00,
        /// <summary>
        /// FaError codes use 0x40 to 0x6A, and 0x4C to 0x4E have no name.
        /// </summary>
        FaErrorReasonUnspecified = 0x40,
        FaErrorAdministrativelyProhibited = 0x41,
        FaErrorInsufficientResources = 0x42,
        FaErrorMobileNodeAuthenticationFailure = 0x43,
        FaErrorHaAuthenticationFailure = 0x44,
        FaErrorRequestedLifetimeTooLong = 0x45,
        FaErrorMalformedRequest = 0x46,
        FaErrorMalformedReply = 0x47,
        FaErrorEncapsulationUnavailable = 0x48,
        FaErrorVjhcUnavailable = 0x49,
        FaErrorReverseTunnelUnavailable = 0x4A,
        FaErrorReverseTunnelIsMandatoryAndTBitNotSet = 0x4B,
        FaErrorDeliveryStyleNotSupported = 0x4F,
        /// <summary>
        /// The numbers 0x61 to 0x63 are shared with MessageTypeUnsupported,
        /// MsgTypeNoncompatibleState and UnknownInfoElement below. Enum.ToString on 0x61 may return
        /// either name, so the number alone does not identify the reason.
        /// </summary>
        FaErrorMissingNai = 0x61,
        FaErrorMissingHa = 0x62,
        FaErrorMissingHomeAddress = 0x63,
        FaErrorUnknownChallenge = 0x68,
        FaErrorMissingChallenge = 0x69,
        FaErrorStaleChallenge = 0x6A,
        /// <summary>
        /// HaError codes use 0x80 to 0x8B, and 0x87 has no name.
        /// </summary>
        HaErrorReasonUnspecified = 0x80,
        HaErrorAdministrativelyProhibited = 0x81,
        HaErrorInsufficientResources = 0x82,
        HaErrorMobileNodeAuthenticationFailure = 0x83,
        HaErrorFaAuthenticationFailure = 0x84,
        HaErrorRegistrationIdMismatch = 0x85,
        HaErrorMalformedRequest = 0x86,
        HaErrorUnknownHaAddress = 0x88,
        HaErrorReverseTunnelUnavailable = 0x89,
        HaErrorReverseTunnelIsMandatoryAndTBitNotSet = 0x8A,
        HaErrorEncapsulationUnavailable = 0x8B,
        InternalError = 0xC9,
        CallEnded = 0xCA,
        InternalUnknownCauseCode = 0xCB,
        UnknownCauseCode = 0xCC,
        CloseInProgress = 0xCD,
        NwInitiatedTermination = 0xCE,
        AppPreempted = 0xCF,
        /// <summary>
        /// From here on, the codes match CallEndReason's 500 block; 0x01F4 is 500, and CdmaLock has
        /// that value in both enums.
        /// </summary>
        CdmaLock = 0x01F4,
        Intercept = 0x01F5,
        Reorder = 0x01F6,
        RelSoRej = 0x01F7,
        IncomCall = 0x01F8,
        AlertStop = 0x01F9,
        Activation = 0x01FA,
        MaxAccessProbe = 0x01FB,
        CcsNotSupportedByBs = 0x01FC,
        NoResponseFromBs = 0x01FD,
        RejectedByBs = 0x01FE,
        Incompatible = 0x01FF,
        AlreadyInTc = 0x0200,
        UserCallOrigDuringGps = 0x0201,
        UserCallOrigDuringSms = 0x0202,
        NoCdmaSrv = 0x0203,
        /// <summary>
        /// 0x03E8 is 1000. ConfFailed, IncomRej and NoGsmWcdmaSrv line up with CallEndReason's 1000
        /// to 1002, but from 0x03EB (1003) the names differ.
        /// </summary>
        ConfFailed = 0x03E8,
        IncomRej = 0x03E9,
        NoGsmWcdmaSrv = 0x03EA,
        NoGprsContext = 0x03EB,
        IllegalMs = 0x03EC,
        IllegalMe = 0x03ED,
        GprsServicesAndNonGprsServicesNotAllowed = 0x03EE,
        GprsServicesNotAllowed = 0x03EF,
        MsIdentityCannotBeDerivedByTheNetwork = 0x03F0,
        ImplicitlyDetached = 0x03F1,
        PlmnNotAllowed = 0x03F2,
        LaNotAllowed = 0x03F3,
        GprsServicesNotAllowedInThisPlmn = 0x03F4,
        PdpDuplicate = 0x03F5,
        UeRatChange = 0x03F6,
        Congestion = 0x03F7,
        NoPdpContextActivated = 0x03F8,
        AccessClassDsacRejection = 0x03F9,
        /// <summary>
        /// 0x05DC to 0x05E3 are 1500 to 1507, the same numbers as CallEndReason's fourth block.
        /// </summary>
        CdGenOrBusy = 0x05DC,
        CdBillOrAuth = 0x05DD,
        ChgHdr = 0x05DE,
        ExitHdr = 0x05DF,
        HdrNoSession = 0x05E0,
        HdrOrigDuringGpsFix = 0x05E1,
        HdrCsTimeout = 0x05E2,
        HdrReleasedByCm = 0x05E3,
        /// <summary>
        /// ClientEnd through RedirOrHandoff are 2000 to 2006 here, while CallEndReason numbers them
        /// 2 to 8. Casting a CallEndReason of 2 to this type gives AuthFailure (0x0002), not
        /// ClientEnd.
        /// </summary>
        ClientEnd = 0x07D0,
        NoSrv = 0x07D1,
        Fade = 0x07D2,
        RelNormal = 0x07D3,
        AccInProg = 0x07D4,
        AccFail = 0x07D5,
        RedirOrHandoff = 0x07D6,
        /// <summary>
        /// Small codes from 0x0008 to 0x0070 follow, listed after larger ones, so the declaration
        /// order does not match numeric order.
        /// </summary>
        OperatorDeterminedBarring = 0x0008,
        LlcSndcpFailure = 0x0019,
        InsufficientResources = 0x001A,
        UnknownApn = 0x001B,
        UnknownPdp = 0x001C,
        AuthFailed = 0x001D,
        GgsnReject = 0x001E,
        ActivationReject = 0x001F,
        OptionNotSupported = 0x0020,
        OptionUnsubscribed = 0x0021,
        OptionTempOoo = 0x0022,
        NsapiAlreadyUsed = 0x0023,
        RegularDeactivation = 0x0024,
        QoSNotAccepted = 0x0025,
        NetworkFailure = 0x0026,
        UmtsReactivationReq = 0x0027,
        FeatureNotSupported = 0x0028,
        TftSemanticError = 0x0029,
        TftSyntaxError = 0x002A,
        UnknownPdpContext = 0x002B,
        FilterSemanticError = 0x002C,
        FilterSyntaxError = 0x002D,
        PdpWithoutActiveTft = 0x002E,
        InvalidTransactionId = 0x0051,
        MessageIncorrectSemantic = 0x005F,
        InvalidMandatoryInfo = 0x0060,
        MessageTypeUnsupported = 0x0061,
        MsgTypeNoncompatibleState = 0x0062,
        UnknownInfoElement = 0x0063,
        ConditionalIeError = 0x0064,
        MsgAndProtocolStateUncompatible = 0x0065,
        ProtocolError = 0x006F,
        ApnTypeConflict = 0x0070,
        /// <summary>
        /// Timeout, AuthFailure and OptionMismatch take 1 to 3, below every other group.
        /// </summary>
        Timeout = 0x0001,
        AuthFailure = 0x0002,
        OptionMismatch = 0x0003,
        /// <summary>
        /// 0xFFFF is the highest value in the enum.
        /// </summary>
        ErrorReasonUnknown = 0xFFFF
    }
}
