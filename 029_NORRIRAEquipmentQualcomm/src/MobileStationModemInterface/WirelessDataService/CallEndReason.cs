/*
 * Reasons a data call ended, grouped in numeric blocks: 0 to 10, 500 to 515, 1000 to 1034, and
 * 1500 to 1507.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService
{
    enum CallEndReason
    {
        /// <summary>
        /// Because None is 0, an unset field reads as None rather than Unspecified.
        /// </summary>
        None = 0,
        Unspecified = 1,
        /// <summary>
        /// ClientEnd is 2 here but 0x07D0 (2000) in VerboseCallEndReasonValue, so casting between
        /// the two enums does not keep the names in this block.
        /// </summary>
        ClientEnd = 2,
        NoService = 3,
        Fade = 4,
        ReleaseNormal = 5,
        AccessInProgress = 6,
        AccessFail = 7,
        RedirectionOrHandoff = 8,
        CloseInProgress = 9,
        AuthenticationFailed = 10,
        /// <summary>
        /// Second block. A received number that falls between blocks, such as 20, casts to an
        /// unnamed value, and Enum.IsDefined returns false for it.
        /// </summary>
        CdmaLock = 500,
        Intercept = 501,
        Reorder = 502,
        RelSoRej = 503,
        IncommingCall = 504,
        AlertStop = 505,
        Activation = 506,
        MaxAccessProbe = 507,
        ConcurrentServiceNotSupportedByBaseStation = 508,
        NoResponseFromBaseStation = 509,
        RejectedByBaseStation = 510,
        Incompatible = 511,
        AlreadyInTC = 512,
        UserCallOrigDuringGps = 513,
        UserCallOrigDuringSms = 514,
        NoCdmaService = 515,
        /// <summary>
        /// Third block. ConfFailed is 1000 both here and in VerboseCallEndReasonValue, where it is
        /// written 0x03E8.
        /// </summary>
        ConfFailed = 1000,
        IncomingCallRejected = 1001,
        NoGsmWcdmaService = 1002,
        NetworkEnd = 1003,
        LlcOrSndcpFailure = 1004,
        InsufficientResources = 1005,
        OptionTemporarilyOutOfOrder = 1006,
        NsapiAlreadyUsed = 1007,
        RegularDeactivation = 1008,
        NetworkFailure = 1009,
        UmtsReattachRequest = 1010,
        ProtocolError = 1011,
        OperatorDeterminedBarring = 1012,
        UnknownApn = 1013,
        UnknownPdp = 1014,
        GgsnReject = 1015,
        ActivationReject = 1016,
        OptionNotSupported = 1017,
        OptionUnsubscribed = 1018,
        QoSNotAccepted = 1019,
        TftSemanticError = 1020,
        TftSyntaxError = 1021,
        UnknownPdpContext = 1022,
        FilterSemanticError = 1023,
        FilterSyntaxError = 1024,
        PdpWithoutActiveTft = 1025,
        InvalidTransactionIdentity = 1026,
        MessageIncorrectSemantic = 1027,
        InvalidMandatoryInformation = 1028,
        MessageTypeUnsupported = 1029,
        MessageTypeNonCompatibleState = 1030,
        UnknownInformationElement = 1031,
        ConditionalInformationElementError = 1032,
        MessageAndProtocolStateUnCompatible = 1033,
        ApnTypeConflict = 1034,
        /// <summary>
        /// Fourth block. VerboseCallEndReasonValue uses the same numbers, 0x05DC to 0x05E3.
        /// </summary>
        ConnectionDenyGeneralOrNetworkBusy = 1500,
        ConnectionDenyBillingOrAuthenticationFailure = 1501,
        ChangeHdr = 1502,
        ExitHdr = 1503,
        HdrNoSession = 1504,
        HdrOriginationDuringGpsFix = 1505,
        HdrConnectionSetupTimeout = 1506,
        HdrReleasedByCm = 1507
    }
}
