// Written for the build: value sets that this part's files (and the information element and refinement parts that
// import NORRIRA.Refinement.Utility) name and that stood nowhere. Members are those the code names. Where the value is
// cast from a decoded field, the number is the field's coding (3GPP TS 24.008, 24.301, 44.018, 36.331); elsewhere the
// order of the part's Extends* string tables is kept (a guess where no number is given).
namespace NORRIRA.Refinement.Utility
{
    /// <summary>EMM cause (3GPP TS 24.301, 9.9.3.9); None and Timeout are the refinement's own.</summary>
    public enum EmmCauseValue
    {
        None = 0,
        ImsiUnknownInHss = 2,
        IllegalUe = 3,
        ImeiNotAccepted = 5,
        IllegalMe = 6,
        EpsServicesNotAllowed = 7,
        EpsServicesAndNonEpsServicesNotAllowed = 8,
        UeIdentityCannotBeDerivedByTheNetwork = 9,
        ImplicitlyDetached = 10,
        PlmnNotAllowed = 11,
        TrackingAreaNotAllowed = 12,
        RoamingNotAllowedInThisTrackingArea = 13,
        EpsServicesNotAllowedInThisPlmn = 14,
        NoSuitableCellsInTrackingArea = 15,
        MscTemporarilyNotReachable = 16,
        NetworkFailure = 17,
        CsDomainNotAvailable = 18,
        EsmFailure = 19,
        MacFailure = 20,
        SynchFailure = 21,
        Congestion = 22,
        UeSecurityCapabilitiesMismatch = 23,
        SecurityModeRejectedUnspecified = 24,
        NotAuthorizedForThisCsg = 25,
        NonEpsAuthenticationUnacceptable = 26,
        CsFallbackCallEstablishmentNotAllowed = 38,
        CsDomainTemporarilyNotAvailable = 39,
        NoEpsBearerContextActivated = 40,
        SemanticallyIncorrectMessage = 95,
        InvalidMandatoryInformation = 96,
        MessageTypeNonexistentOrNotImplemented = 97,
        MessageTypeNotCompatibleWithTheProtocolState = 98,
        InformationElementNonexistentOrNotImplemented = 99,
        ConditionalIeError = 100,
        MessageNotCompatibleWithTheProtocolState = 101,
        // Not a coded cause: the refinement's own outcome when no answer came (number a guess, above the byte range).
        Timeout = 256,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        UnspecifiedError = 257,
        CsServiceTemporarilyNotAvailable = 258,
    }

    /// <summary>MM cause (3GPP TS 24.008, 10.5.3.6).</summary>
    public enum MmCauseValue
    {
        ImsiUnknownInHlr = 2,
        IllegalMs = 3,
        ImsiUnknownInVlr = 4,
        ImeiNotAccepted = 5,
        IllegalMe = 6,
        PlmnNotAllowed = 11,
        LocationAreaNotAllowed = 12,
        RoamingNotAllowedInThisLocationArea = 13,
        NoSuitableCellsInLocationArea = 15,
        NetworkFailure = 17,
        MacFailure = 20,
        SynchFailure = 21,
        Congestion = 22,
        GsmAuthenticationUnacceptable = 23,
        ServiceOptionNotSupported = 32,
        RequestedServiceOptionNotSubscribed = 33,
        ServiceOptionTemporarilyOutOfOrder = 34,
        CallCannotBeIdentified = 38,
        RetryUponEntryIntoNewCell = 48,
        SemanticallyIncorrectMessage = 95,
        InvalidMandatoryInformation = 96,
        MessageTypeNonexistentOrNotImplemented = 97,
        MessageTypeNotCompatibleWithTheProtocolState = 98,
        InformationElementNonexistentOrNotImplemented = 99,
        ConditionalIeError = 100,
        MessageNotCompatibleWithTheProtocolState = 101,
        ProtocolErrorUnspecified = 111,
    }

    /// <summary>GMM cause (3GPP TS 24.008, 10.5.5.14); NormalEvent is the refinement's own (no cause).</summary>
    public enum GmmCauseValue
    {
        NormalEvent = 0,
        ImsiUnknownInHlr = 2,
        IllegalMs = 3,
        IllegalMe = 6,
        GprsServicesNotAllowed = 7,
        GprsServicesAndNonGprsServicesNotAllowed = 8,
        MsIdentityCannotBeDerivedByTheNetwork = 9,
        ImplicitlyDetached = 10,
        PlmnNotAllowed = 11,
        LocationAreaNotAllowed = 12,
        RoamingNotAllowedInThisLocationArea = 13,
        GprsServicesNotAllowedInThisPlmn = 14,
        NoSuitableCellsInLocationArea = 15,
        MscTemporarilyNotReachable = 16,
        NetworkFailure = 17,
        MacFailure = 20,
        SynchFailure = 21,
        Congestion = 22,
        GsmAuthenticationUnacceptable = 23,
        NoPdpContextActivated = 40,
        RetryUponEntryIntoAnewCell = 48,
        SemanticallyIncorrectMessage = 95,
        InvalidMandatoryInformation = 96,
        MessageTypeNonexistentOrNotImplemented = 97,
        MessageTypeNotCompatibleWithTheProtocolState = 98,
        InformationElementNonexistentOrNotImplemented = 99,
        ConditionalIeError = 100,
        MessageNotCompatibleWithTheProtocolState = 101,
        ProtocolErrorUnspecified = 111,
    }

    /// <summary>RR cause (3GPP TS 44.018, 10.5.2.31).</summary>
    public enum GsmRrCauseValue
    {
        NormalEvent = 0,
        AbnormalReleaseUnspecified = 1,
        AbnormalReleaseChannelUnacceptable = 2,
        AbnormalReleaseTimerExpired = 3,
        AbnormalReleaseNoActivityOnTheRadioPath = 4,
        PreemptiveRelease = 5,
        UtranConfigurationUnknown = 6,
        HandoverImpossibleTimingAdvanceOutOfRange = 8,
        ChannelModeUnacceptable = 9,
        FrequencyNotImplemented = 10,
        OriginatorOrTalkerLeavingGroupCallArea = 11,
        LowerLayerFailure = 12,
        CallAlreadyCleared = 65,
        SemanticallyIncorrectMessage = 95,
        InvalidMandatoryInformation = 96,
        MessageTypeNonexistentOrNotImplemented = 97,
        MessageTypeNotCompatibleWithProtocolState = 98,
        ConditionalIeError = 100,
        NoCellAllocationAvailable = 101,
        ProtocolErrorUnspecified = 111,
    }

    /// <summary>EMM service type (3GPP TS 24.301, 9.9.3.27); Invalid is the refinement's own (number a guess).</summary>
    public enum EmmServiceTypeValue
    {
        Invalid = -1,
        MobileOriginatingCsFallbackOr1xCsFallback = 0,
        MobileTerminatingCsFallbackOr1xCsFallback = 1,
        MobileOriginatingCsFallbackEmergencyCallOr1xCsFallbackEmergencyCall = 2,
        // The service request kinds 305's CallAttempt maps to a call direction (numbers are guesses).
        MoServiceRequest = 3,
        MoDataServiceRequest = 4,
        MtServicepaging = 5,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        MobileOriginatingCsFallback = 6,
        MobileOriginatingCsFallbackEmergencyCall = 7,
        MobileTerminatingCsFallback = 8,
    }

    /// <summary>Location updating type (3GPP TS 24.008, 10.5.3.5).</summary>
    public enum LocationUpdatingTypeValue
    {
        NormalLocationUpdating = 0,
        PeriodicUpdating = 1,
        ImsiAttach = 2,
    }

    /// <summary>RRC connection release cause (3GPP TS 36.331); Invalid is the refinement's own (number a guess).</summary>
    public enum EutranRrcConnectionReleaseCauseValue
    {
        Invalid = -1,
        LoadBalancingTauRequired = 0,
        Other = 1,
        CsFallbackHighPriority = 2,
        Spare1 = 3,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Unknown = 4,
        Redirect = 5,
        Error = 6,
    }

    /// <summary>TDD uplink-downlink configuration (3GPP TS 36.211, table 4.2-2).</summary>
    public enum EpsTddUlDlConfigurationValue
    {
        Configuration0 = 0,
        Configuration1 = 1,
        Configuration2 = 2,
        Configuration3 = 3,
        Configuration4 = 4,
        Configuration5 = 5,
        Configuration6 = 6,
    }

    /// <summary>Power control measurement channel (SI13 PBCCH-less rest octets, PC_MEAS_CHAN 0 = BCCH, 1 = PDCH).</summary>
    public enum PowerControlMeasurementChannelType
    {
        None = -1,
        MeasuredOnBcch = 0,
        MeasuredOnPdch = 1,
    }

    /// <summary>Traffic type on the CDMA forward/reverse fundamental channel (0 to 2, as the decoder codes it).</summary>
    public enum TrafficChannelTable
    {
        DoesNotUseForwardTrafficChannel = 0,
        UsesPrimaryTrafficOnTheForwardTrafficChannel = 1,
        UsesSecondaryTrafficOnTheForwardTrafficChannel = 2,
    }

    public enum EpsCellType
    {
        Unknown,
        ServingCell,
        ServingPrimaryCell,
        ServingSecondaryCell1,
        ServingSecondaryCell2,
        ServingSecondaryCell3,
        ServingSecondaryCell4,
        ServingSecondaryCell5,
        ServingSecondaryCell6,
        ServingSecondaryCell7,
        DetectedNeighbor,
        MonitoredNeighbor,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Tdd = 12,
        Pcell = 13,
        Scell1 = 14,
        Scell2 = 15,
        Scell3 = 16,
        Scell4 = 17,
        Scell5 = 18,
        Scell6 = 19,
        Scell7 = 20,
        Acell = 21,
    }

    public enum EpsDrxCycleTypeValue
    {
        LongDrx,
        ShortDrx,
        // Names 183 (HiSilicon refinement) gives these values.
        Long = LongDrx,
        Short = ShortDrx,
    }

    public enum EvDoAccessFailureInformation
    {
        ACAckNotReceived,
        ACAckReceived,
        TCAMessageReceived,
        ProbeInterrupted,
    }

    public enum EvDoConnectionAttemptResultInformation
    {
        Success,
        AccessHandoff,
        NotPreferred,
        Redirect,
        MaximumAccessProbes,
        AuthenticationOrBillingFailure,
        SystemLost,
        ConnectionSetupTimeout,
        NetworkBusy,
        OfflineReceived,
        NAMChangeReceived,
        PowerDownReceived,
        UserAbort,
        FirstRes,
        AnotherRes,
        General,
    }

    public enum EvdoConnectedStateValue
    {
        Inactive,
        Open,
        Closing,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Idle = 3,
        Connected = 4,
        // Names that 337 (VIA refinement) uses (aliases of the member they name, else new numbers; guesses).
        Close = 5,
    }

    public enum EvdoOverheadMessageStateValue
    {
        Inactive,
        AccessHandoffInProgress,
        ProcessAllMessages,
        Sleep,
        WaitforLink,
        FrequencyChangeInProgress,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        NetworkLost = 6,
        NotAcquired = 7,
        Updated = 8,
        Updating = 9,
        UpdateFailure = 10,
        Value5 = 11,
        // Names that 337 (VIA refinement) uses (aliases of the member they name, else new numbers; guesses).
        Decoding = 12,
    }

    public enum EvdoRouteUpdateStateValue
    {
        Inactive,
        Idle,
        Connected,
        ConnectionSetup,
        SynchronizeConnectionSetup,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        CdmaHandoffTrafficResourceControl = 5,
        Active = 6,
        ConnectionSetupRegistration = 7,
        ReducedActiveSet = 8,
        ChannelAssignmentTca = 9,
        // Names that 337 (VIA refinement) uses (aliases of the member they name, else new numbers; guesses).
        RouteUpdate = 10,
        Sync = 11,
        RouteUpdateWr = 12,
    }

    public enum FrameSizeValue
    {
        NonDynamicallySwitchable,
        FivemsFrameSizeOnly,
        DynamicallySwitchable,
        TwentymsFrameSizeOnly,
    }

    public enum GsmBlockInterleavingType
    {
        None,
        EightHalf,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        blocks2and4 = 2,
        Encapsulated = 3,
        NonInterleaved = 4,
        NotKnown = 5,
    }

    /// <summary>The neighbour list values that changed (GsmNeighborCellList); Arfcn is named by the GSM neighbour composer.</summary>
    public enum GsmNeighborInformationElement
    {
        Arfcn,
        Band,
        Bsic,
        C1,
        C2,
        C31,
        C32,
        SignalStrength,
    }

    public enum HandoverEventTypeValue
    {
        Unknown,
        Soft,
        Softer,
        Hard,
        Gsm,
        HandoverToUtran,
        HandoverFromUtran,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        ThreeWayAdd = 7,
        ThreeWayDrop = 8,
        Event_1E = 9,
    }

    public enum HandoverSpeechInterruptionType
    {
        None,
        Handover,
        HandoverFailure,
        HandoverIntracell,
        HandoverIntracellFailure,
        HandoverToUtran,
        HandoverToUtranFailure,
        HandoverFromUtran,
        HandoverFromUtranFailure,
        HandoverToEutran,
        HandoverToEutranFailure,
        HandoverFromEutran,
        HandoverFromEutranFailure,
        HandoverToGan,
        HandoverToGanFailure,
        HandoverFromGan,
        HandoverFromGanFailure,
        EutranIntraFrequencyHandover,
        EutranIntraFrequencyHandoverFailure,
        EutranInterFrequencyHandover,
        EutranInterFrequencyHandoverFailure,
        UtranIntraFrequencyHardHandover,
        UtranIntraFrequencyHardHandoverFailure,
        UtranInterFrequencyHandover,
        UtranInterFrequencyHandoverFailure,
        VccHandoverFromEutran,
        // 277's name for a handover type it does not know (its lookup's fallback).
        unknown = None,
    }

    public enum HspaDschStatus
    {
        Dtx,
        Absent,
        CrcFail,
        CrcPass,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        Ack = 4,
        Nack = 5,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        NotCompleted = 6,
        CrcNoError = 7,
        CrcError = 8,
    }

    public enum HspaMimoConfiguration
    {
        MimoNone,
        MimoDualBlock,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        NotMimo = 2,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        None = 3,
    }

    public enum KpiMethodValue
    {
        MethodA,
        MethodB,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Failure = 2,
        // The data refinement composers' (028) names: the method A value they emit first and the method B value beside it
        // (guesses from the order of their calls).
        OnlyMethodA = MethodA,
        OnlyMethodB = MethodB,
        MethodBRetry = MethodB,
        InterruptionTime = MethodA,
        PostInterruptionTime = MethodB,
        // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
        A = MethodA,
        B = MethodB,
        // Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
        General = MethodA,
        TimeBased = MethodA,
        MethodBasedOnCet1 = MethodA,
        FtpDownloadFromFirstSyn = MethodA,
        OnlyAppLayer = MethodB,
        NeedBased = MethodB,
        FtpDownloadFromFirstAck = MethodB,
    }

    public enum LteProtocolVersion
    {
        Rel8,
        Rel9,
        Rel10,
    }

    public enum ModulationScheme
    {
        ModulationQpsk,
        Modulation16Qam,
        Modulation64Qam,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        Unknown = 3,
        QPSK = 4,
        QAM64 = 5,
        QAM16 = 6,
        Qpsk = QPSK,
        Qam16 = QAM16,
        Qam64 = QAM64,
    }

    public enum PttEndCause
    {
        Unknown,
        OriginatorTerminated,
        ServerTerminated,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        GrantPrivate = 3,
        GrantGroup = 4,
    }

    public enum PttFailureReason
    {
        Reserved,
        InvalidOpcode,
        BadSyntax,
        UnexpectedMessage,
        SystemError,
        NoResourcesAvailable,
        Unsupported,
        Busy,
        AllTargetsReject,
        NoReply,
        UnknownUser,
        InvalidConferenceId,
        AlreadyAMember,
        CallNotRunning,
        UnknownCall,
        NotAMember,
        NoTargetsAvailable,
        NoTargetsRegistered,
        NetworkDelayOrTimeout,
        VersionNotSupported,
        NoPrivilege,
        LimitsExceeded,
        InsufficientResourcesForQoS,
        ForeignDispatchTargets,
        InvalidAddress,
        TalkGroupPermissionDenied,
        NoMulticastResources,
        VocoderIncompatible,
        NoCallTypeCapability,
        AlertSuccessfulTextDropped,
        InsufficientBandwidth,
    }

    public enum PttRegistrationError
    {
        SipRegistrationError,
        ServerRejected,
        ClientRejected,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Sip = 3,
        Server = 4,
        Client = 5,
    }

    public enum PttStartCause
    {
        Unknown,
        Alert,
        AnswerCall,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        AlertPrivate = 3,
        AlertGroup = 4,
        Announcement = 5,
        AnnouncementAlert = 6,
    }

    public enum ScannedChannelTypeValue
    {
        Other,
        NeighborToStrongest,
        StrongestServing,
    }

    public enum SoftHandoverFailureValue
    {
        UnknownFailureCause,
        ConfigurationUnsupported,
        PhysicalChannelFailure,
        CompressedModeRuntimeError,
        InvalidConfiguration,
        ConfigurationIncomplete,
        UnsupportedMeasurement,
        ProtocolError,
        CellUpdateOccurred,
        IncompatibleSimultaneousReconfiguration,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Unknown = 10,
    }

    public enum SoftHandoverTypeValue
    {
        Unknown,
        Soft,
        Softer,
        Undefined,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        AvDeterioration = 4,
        ThreeWayAdd = 5,
        ThreeWayDrop = 6,
        InFrequencySofter = 7,
    }

    public enum TchBlockTypeIndicationValue
    {
        Speech,
        Facch,
        Sacch,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        NoData = 3,
        Fr_Sid = 4,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        Sid = 5,
    }

    public enum TdscdmaRadioBearerModeValue
    {
        AmMode,
        UmMode,
        TmMode,
        // Names 183 (HiSilicon refinement) gives these values.
        AcknowledgedMode = AmMode,
        UnacknowledgedMode = UmMode,
        Transparent = TmMode,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Ack = 3,
        TransparentMode = Transparent,
        DataOnly = 4,
        On = 5,
        Off = 6,
    }

    /// <summary>The kind of a WCDMA neighbour; the members are those the refinement parts name.</summary>
    public enum UtranNeighborTypeValue
    {
        Active,
        Monitored,
        Detected,
        ActiveNote,
        MonitoredIntraFrequency,
        DetectedSet,
        RegularNeighbor,
        DetectedNeighbor,
        Intra,
        Inter,
    }

    public enum VccHandoverTypeValue
    {
        SrVcc,
        DrVcc,
        // Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
        OnDevice,
    }

    public enum VoipEndCause
    {
        Unknown,
        APartyAPartyRelease,
        APartyBPartyRelease,
        BPartyAPartyRelease,
        BPartyBPartyRelease,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        RegularStop = 5,
        // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
        Undefined = Unknown,
        OutgoingCallRemoteEnd = 6,
        IncomingCallLocalEnd = 7,
        OutgoingCallLocalEnd = 8,
        IncomingCallRemoteEnd = 9,
        // Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
        VoipEnd = RegularStop,
        ClientEnd = 10,
        NorriraEnd = 11,
        ClientAbort = 12,
        NorriraAbort = 13,
    }

    public enum VoipStartCause
    {
        CallOriginated,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        MoCall = 1,
        MtCall = 2,
        // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
        IncomingCall = MtCall,
        OutgoingCall = MoCall,
        // Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
        SessionStart = CallOriginated,
        PreviousSessionLost = 3,
    }

    /// <summary>The client that ran a VoIP call; the members are those the refinement parts name.</summary>
    public enum VoipUsedClient
    {
        Undefined,
        Qualcomm,
        Pesq,
        Snmp,
        Tews,
        Pvas,
        Android,
    }

    public enum WcdmaFingerTypeValue
    {
        Invalid,
        Cpich,
        Sccpch,
        Dpch,
        Pich,
        Aich,
        Pccpch,
        S4,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        Active = 8,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        ASSIGNED_FINGER = 9,
    }

    public enum WcdmaRadioLinkType
    {
        Addition,
        Removal,
        Replacement,
        Invalid,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Unknown = 4,
    }

    public enum WcdmaRlcLogicalChannelTypeValue
    {
        Invalid,
        Bcch,
        Dcch,
        Pcch,
        Ctch,
        Dtch,
        Ccch,
        // Names that information element part 270 uses (aliases; guesses).
        NotApplicable = Invalid,
        Undefined = Invalid,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        InvalidValue = Invalid,
    }

    // The EV-DO idle, initialization and session protocol states (3GPP2 C.S0024) that 230's elements hold, with the
    // names the refinement parts (337 VIA, 352 Qualcomm) give them; Inactive (0) first. Order a guess.
    public enum EvdoIdleStateValue
    {
        Inactive,
        Acquisition,
        Init,
        Enabled,
        Disabled,
        Monitor,
        Connected,
        Coort_Req,
        Coort_Rsp,
        SlottedMode,
        NonSlottedMode,
        ShortMessageService,
        SysAcq = Acquisition,
        ConnectedState = Connected,
    }

    public enum EvdoInitStateValue
    {
        Inactive,
        Enabled,
        Disabled,
        AcquiringPilot,
        Pilot_Syncing,
        Pilot_Sync,
        ColorCodeSync,
        SyncAndSleepInit,
        OverheadMessagesAcquisition,
        Sleeping,
        Complete,
    }

    public enum EvdoSessionStateValue
    {
        Inactive,
        Null,
        Closed,
        ClosedRequester,
        ClosedResponder,
        Initiated,
        Opening,
        Connecting,
        AddressManagement,
        Established,
        Active,
        Idle,
        Dormant,
    }

    /// <summary>EV-DO DRC state that 270's EvdoDrcState element holds (members as 311's and 352's composers name them;
    /// order a guess).</summary>
    public enum EvdoDrcStateValue
    {
        Hold,
        Cover,
        NoTest,
        FixedRate,
        Dynamic,
        Closed,
    }

    /// <summary>PDCP header compression that 270's TdscdmaPdcpCompressAlgorithm element holds (members as 183's composer
    /// names them; order a guess).</summary>
    public enum RfcCompressType
    {
        NotCompressed,
        Compressed,
    }
}
