namespace NORRIRA.IdentityRepository
{
    /// <summary>
    ///     The cause identity.
    /// </summary>
    public enum ErrorCauseIdentity
    {
        /// <summary>
        ///     The default
        /// </summary>
        Unknown = 0x00000000,

        /// <summary>
        ///     The general timeout
        /// </summary>
        Timeout = 0x00000001,

        /// <summary>
        ///     Access Denied,
        /// </summary>
        AccessDenied = 0x00000002,

        /// <summary>
        ///     Generic error caused as a result of invalid parameters
        /// </summary>
        InvalidParameters = 0x00000003,

        /// <summary>
        ///     The validation failed
        /// </summary>
        ValidationFailed = 0x00000004,

        /// <summary>
        ///     I/O Error
        /// </summary>
        IOError = 0x000000FF,

        /// <summary>
        ///     The authentication failed.
        /// </summary>
        AuthenticationFailed = 0x00000100,

        /// <summary>
        ///     The equipment communication failure.
        /// </summary>
        EquipmentCommunicationFailure = 0x00001000,

        /// <summary>
        ///     The SIM switch failed (e.g. AIRCard 401)
        /// </summary>
        SimSwitchFailed = 0x00001001,

        /// <summary>
        ///     Activation exceeded for the user
        /// </summary>
        ActivationCountExceeded = 0x00001002,

        /// <summary>
        ///     The no IP connection.
        /// </summary>
        NoIPConnection = 0x00002000,

        /// <summary>
        ///     The dns lookup failure.
        /// </summary>
        DnsLookupFailure = 0x00002001,

        /// <summary>
        ///     The socket error.
        /// </summary>
        SocketError = 0x00002002,

        /// <summary>
        ///     The adding IP route failed.
        /// </summary>
        AddingIPRouteFailed = 0x00002003,

        /// <summary>
        ///     The RAS failure.
        /// </summary>
        RasFailure = 0x00002004,

        /// <summary>
        ///     The NDIS failure.
        /// </summary>
        NdisFailure = 0x00002005,

        /// <summary>
        ///     The HTTP failure.
        /// </summary>
        HttpFailure = 0x00002006,

        /// <summary>
        ///     The FTP failure.
        /// </summary>
        FtpFailure = 0x00002007,

        /// <summary>
        ///     The streaming failure.
        /// </summary>
        StreamingFailure = 0x00002008,

        /// <summary>
        ///     The WAP connect failure.
        /// </summary>
        WapConnectFailure = 0x00002009,

        /// <summary>
        ///     The WAP failure.
        /// </summary>
        WapFailure = 0x0000200A,

        /// <summary>
        ///     The WAP disconnect failure.
        /// </summary>
        WapDisconnectFailure = 0x0000200B,

        /// <summary>
        ///     The MMS connect failure.
        /// </summary>
        MmsConnectFailure = 0x0000200C,

        /// <summary>
        ///     The MMS failure.
        /// </summary>
        MmsFailure = 0x0000200D,

        /// <summary>
        ///     The MMS disconnect failure.
        /// </summary>
        MmsDisconnectFailure = 0x0000200E,

        /// <summary>
        ///     The email login failure.
        /// </summary>
        EmailLoginFailure = 0x0000200F,

        /// <summary>
        ///     The in-session email failure.
        /// </summary>
        EmailFailure = 0x00002010,

        /// <summary>
        ///     The email logout failure.
        /// </summary>
        EmailLogoutFailure = 0x00002011,

        /// <summary>
        ///     The send SMS failure.
        /// </summary>
        SendSmsFailure = 0x00002012,

        /// <summary>
        ///     The UDP failure.
        /// </summary>
        UdpFailure = 0x00002013,

        /// <summary>
        ///     The VOIP failure.
        /// </summary>
        VoipFailure = 0x00002014,

        /// <summary>
        ///     The network bandwidth.
        /// </summary>
        NetworkBandwidth = 0x00002015,

        /// <summary>
        ///     The device already connected.
        /// </summary>
        DeviceAlreadyConnected = 0x00002016,

        /// <summary>
        ///     API:PTT Start Call Failure
        /// </summary>
        PttStartCallFailure = 0x00002017,

        /// <summary>
        ///     API:PTT End Call Failure
        /// </summary>
        PttEndCallFailure = 0x00002018,

        /// <summary>
        ///     API:PTT Request Floor Failure
        /// </summary>
        PttRequestFloorFailure = 0x00002019,

        /// <summary>
        ///     API:PTT Release Floor Failure
        /// </summary>
        PttReleaseFloorFailure = 0x0000201A,

        /// <summary>
        ///     API:PTT Send Alert Failure
        /// </summary>
        PttSendAlertFailure = 0x0000201B,

        /// <summary>
        ///     API:PTT Receive Alert Failure
        /// </summary>
        PttReceiveAlertFailure = 0x0000201C,

        /// <summary>
        ///     API:PTT Add Recipient Failure
        /// </summary>
        PttAddRecipientFailure = 0x0000201D,

        /// <summary>
        ///     API:PTT Simulate Pressing PTT Button Failure
        /// </summary>
        PttPressPttButtonFailure = 0x0000201E,

        /// <summary>
        ///     The internet explorer failure.
        /// </summary>
        InternetExplorerFailure = 0x0000201F,

        /// <summary>
        ///     The ping failure.
        /// </summary>
        PingFailure = 0x00002020,

        /// <summary>
        ///     The receive SMS failure.
        /// </summary>
        ReceiveSmsFailure = 0x00002021,

        /// <summary>
        ///     The trace route failure.
        /// </summary>
        TraceRouteFailure = 0x00002022,

        /// <summary>
        ///     The endpoint not available.
        /// </summary>
        EndpointNotAvailable = 0x00002023,

        /// <summary>
        ///     The server connection failed.
        /// </summary>
        ServerConnectionFailed = 0x00002024,

        /// <summary>
        ///     The you tube failure.
        /// </summary>
        YouTubeFailure = 0x00002025,

        /// <summary>
        ///     The social network failure.
        /// </summary>
        SocialNetworkFailure = 0x00002026,

        /// <summary>
        ///     API:PTT Enable Failure
        /// </summary>
        PttEnableFailure = 0x00002027,

        /// <summary>
        ///     API:PTT Disable Failure
        /// </summary>
        PttDisableFailure = 0x00002028,

        /// <summary>
        ///     API:PTT Start Team Call Failure
        /// </summary>
        PttStartTeamCallFailure = 0x00002029,

        /// <summary>
        ///     The ip sniffer failure.
        /// </summary>
        IpSnifferFailure = 0x0000202A,

        /// <summary>
        ///     Connected user Facebook failure
        /// </summary>
        FacebookFailure = 0x0000202B,

        /// <summary>
        ///     Connected user Instagram failure
        /// </summary>
        InstagramFailure = 0x0000202C,

        /// <summary>
        ///     The binding the interface with corresponding IP failed
        /// </summary>
        LocalBindingInterfaceLookupFailure = 0x0000202D,

        /// <summary>
        ///     Connected user Twitter failure
        /// </summary>
        TwitterFailure = 0x0000202E,

        /// <summary>
        ///     Connected user Skype failure
        /// </summary>
        SkypeFailure = 0x0000202F,

        /// <summary>
        ///     Connected user WhatsApp failure
        /// </summary>
        WhatsAppFailure = 0x00002030,

        /// <summary>
        ///     Connected user Dropbox failure
        /// </summary>
        DropboxFailure = 0x00002031,

        /// <summary>
        /// The turn off failure.
        /// </summary>
        PowerOffFailure = 0x00003000,

        /// <summary>
        /// The turn on failure.
        /// </summary>
        PowerOnFailure = 0x00003001,

        /// <summary>
        /// The restart failure.
        /// </summary>
        RestartFailure = 0x00003002,

        /// <summary>
        /// API: Primary SIM Switch Failure
        /// </summary>
        SimSwitchFailure = 0x00003003,

        /// <summary>
        /// Used within the phone to return concrete cause for "SIM Switch failed"
        /// </summary>
        SimSwitchConcreteFailure = 0x00003004,

        /// <summary>
        /// API:CPICH Scan Failure
        /// </summary>
        CpichScanFailure = 0x00004000,

        /// <summary>
        /// API:Enhanced Power Scan Failure
        /// </summary>
        EnhancedPowerScanFailure = 0x00004001,

        /// <summary>
        /// API:Narrowband Interference Scan Failure
        /// </summary>
        NarrowbandInterferenceScanFailure = 0x00004002,

        /// <summary>
        /// API:Network Scan Failure
        /// </summary>
        NetworkScanFailure = 0x00004003,

        /// <summary>
        /// API:Pilot Scan Failure
        /// </summary>
        PilotScanFailure = 0x00004004,

        /// <summary>
        /// API:PN Scan Failure
        /// </summary>
        PnScanFailure = 0x00004005,

        /// <summary>
        /// API:Preamble Scan Failure
        /// </summary>
        PreambleScanFailure = 0x00004006,

        /// <summary>
        /// API:RS Scan Failure
        /// </summary>
        RsScanFailure = 0x00004007,

        /// <summary>
        /// API:RSSI Scan Failure
        /// </summary>
        RssiScanFailure = 0x00004008,

        /// <summary>
        /// API:Signal Scan Failure
        /// </summary>
        SignalScanFailure = 0x00004009,

        /// <summary>
        /// API:Spectrum Scan Failure
        /// </summary>
        SpectrumScanFailure = 0x0000400A,

        /// <summary>
        /// API:Time Slot Scan Failure
        /// </summary>
        TimeslotScanFailure = 0x0000400B,

        /// <summary>
        /// The answer failure.
        /// </summary>
        AnswerFailure = 0x00005000,

        /// <summary>
        /// The dial failure.
        /// </summary>
        DialFailure = 0x00005001,

        /// <summary>
        /// The hang up failure.
        /// </summary>
        HangUpFailure = 0x00005002,

        /// <summary>
        /// The PESQ failure.
        /// </summary>
        PesqFailure = 0x00005003,

        /// <summary>
        /// The video dial failure.
        /// </summary>
        VideoDialFailure = 0x00005004,

        /// <summary>
        /// The VOIP answer failure.
        /// </summary>
        VoipAnswerFailure = 0x00005005,

        /// <summary>
        /// The VOIP dial failure.
        /// </summary>
        VoipDialFailure = 0x00005006,

        /// <summary>
        /// The VOIP hang up failure.
        /// </summary>
        VoipHangUpFailure = 0x00005007,

        /// <summary>
        /// The VOIP voice quality failure.
        /// </summary>
        VoipVoiceQualityFailure = 0x00005008,

        /// <summary>
        /// The voice quality failure.
        /// </summary>
        VoiceQualityFailure = 0x00005009,

        /// <summary>
        /// The voice quality failure due to the mobile call terminated/Blocked.
        /// </summary>
        VoiceQualityFailureMobileTerminatedBlock = 0x0000500A,

        /// <summary>
        /// The voice quality failure due to the device restart sequence order.
        /// </summary>
        VoiceQualityFailureRestartSequenceOrder = 0x0000500B,

        /// <summary>
        /// The voice quality failure due to the failure to stop a voice call.
        /// </summary>
        VoiceQualityFailureFailedToStop = 0x0000500C,

        /// <summary>
        /// The voice quality failure due to the recording device not being found.
        /// </summary>
        VoiceQualityFailureAcuNotFound = 0x0000500D,

        /// <summary>
        /// The voice quality failure due to the failure to open recording device.
        /// </summary>
        VoiceQualityFailureAcuUnableToOpen = 0x0000500E,

        /// <summary>
        /// Acuetick Valet not responding to commands
        /// </summary>
        VoiceQualityFailureAcuNoResponseFromDevice = 0x0000500F,

        /// <summary>
        /// The video quality failure.
        /// </summary>
        VideoQualityFailure = 0x000050A0,

        /// <summary>
        /// The audio recording failure.
        /// </summary>
        AudioRecordFailure = 0x000050A1,

        /// <summary>
        /// The audio playback failure.
        /// </summary>
        AudioPlayFailure = 0x000050A2,

        // Causes the quality measurement equipment (190) reports. Free numbers.
        AudioSourceNotAvailable = 0x000050A3,
        NotEnoughLicenses = 0x000050A4,
        IncorrectVoiceFrameReceived = 0x000050A5,
        FileNotFound = 0x000050A6,

        /// <summary>
        /// The AT failure.
        /// </summary>
        ATFailure = 0x00006000,

        /// <summary>
        /// The on device failure response.
        /// </summary>
        OnDeviceFailureResponse = 0x00006001,

        /// <summary>
        /// The script engine failure,
        /// </summary>
        Scripting = 0x00006002,

        /// <summary>
        /// The SIP registration failure.
        /// </summary>
        SipRegistrationFailure = 0x00007000,

        /// <summary>
        /// The SIP de-registration failure.
        /// </summary>
        SipDeregistrationFailure = 0x00007001,

        /// <summary>
        /// The cause given where no particular cause is known (another name of Unknown).
        /// </summary>
        Default = Unknown,

        /// <summary>
        /// A generic failure.
        /// </summary>
        Generic = 0x00008000,

        /// <summary>
        /// An error inside the application's own code (the scan tasks of the R&amp;S driver, the HTTP executers).
        /// </summary>
        ApplicationError = 0x00008001,

        /// <summary>
        /// An exception of unknown cause (another name of Unknown).
        /// </summary>
        ExeptionErrorCauseUnknow = Unknown,

        /// <summary>
        /// Another name of Unknown (the DRT scanner driver, 213).
        /// </summary>
        UnknownError = Unknown,

        /// <summary>
        /// The scanner's own library failed (the PCTEL driver, 257; written, its number follows on).
        /// </summary>
        ExternalLibraryException = 0x00008002,

        /// <summary>
        /// The scanner refused to run a scan (the PCTEL API driver, 257; written, its number follows on).
        /// </summary>
        PROCESSING_SERVICE_INTERNAL_ERROR = 0x00008003,

        // The causes that the data-service equipment (345) names, written from its callers (they stood nowhere). The
        // names of no cause are aliases of Unknown; the others are numbered in a block of their own, 0x00008450 on.

        None = Unknown,

        NONE = Unknown,

        Undefined = Unknown,

        Unspecified = Unknown,

        ConnectionError = 0x00008450,

        CoreTimeoutOccurred = 0x00008451,

        DeviceNotSpecified = 0x00008452,

        FailedToConnectServer = 0x00008453,

        FileInputOutput = 0x00008454,

        HostUnreachableOrTimeToLiveExceeded = 0x00008455,

        InternalError = 0x00008456,

        InternalPrivateNetworkNotSupported = 0x00008457,

        InternalSystemError = 0x00008458,

        InvalidDestinationIPAddress = 0x00008459,

        InvalidNetworkAddress = 0x0000845A,

        IperfError = 0x0000845B,

        MBB_CONNECT_NO_MOBILE_BB_INTERFACE_FOUND = 0x0000845C,

        MBB_NDIS_ALREADY_CONNECTED = 0x0000845D,

        MBB_NDIS_MAX_ACTIVE_PDP_CONTEXTS_SESSION = 0x0000845E,

        MbnApiCommunicationError = 0x0000845F,

        MmsReceiveFailure = 0x00008460,

        NetworkBandwidthError = 0x00008461,

        NetworkBandwidthLocalIPAddressRetrievalError = 0x00008462,

        NetworkOrDeviceNotAvailable = 0x00008463,

        OperationFailed = 0x00008464,

        OutOfMemory = 0x00008465,

        ParameterInvalid = 0x00008466,

        ProtocolTimeout = 0x00008467,

        ResourceErrorVirtualNetwork = 0x00008468,

        SocketFailedToConnect = 0x00008469,

        SocketGeneralFailure = 0x0000846A,

        StreamingInterruption = 0x0000846B,

        TimeoutExceeded = 0x0000846C,

        TimeoutReachedWithNoDataTransferred = 0x0000846D,

        TransferFailedWithError = 0x0000846E,

        UnexpectedError = 0x0000846F,

        GeneralFailure = 0x00008470,

        InvalidConfiguration = 0x00008471,

        InvalidHttpRedirectionError = 0x00008472,

        // A cause that the data-service equipment (345) also names (it stood nowhere); it follows the 345 block.
        ServerReportNotRetrieved = 0x00008473,

        // The AT causes the phone drivers (Altair 173, Melvovo 178, Nokia 220, Datang 347) report (they stood nowhere;
        // values of their own that follow the block above, guesses).
        IdAtNoResponse = 0x00008474,
        IdAtTimeout = 0x00008475,
        IdAtStateTransition = 0x00008476,
        ATCommandNotAllowed = 0x00008477,
        AtCommandWasNotExecuted = 0x00008478,
        DialFailed = 0x00008479,
        HangUpFailed = 0x0000847A,
        AtCommandResponseTimeout = IdAtTimeout,
        // The LG AT handler's (254) names: a command that timed out, a command answered with an error, a PS attach that
        // failed (guess: the AT command failure).
        ErrorCommandTimeout = IdAtTimeout,
        ErrorCommandResponseError = AtCommandWasNotExecuted,
        ErrorPsAttachFailed = AtCommandWasNotExecuted,
        DialTimeout = Timeout,
        HangupTimeout = Timeout,
        // The names the VIA equipment driver (130) reports its failures under (guesses: the nearest causes).
        UnableToAnswerQualcommCall = AnswerFailure,
        VIAHangupFailed = HangUpFailed,
        AtCommandFailure = AtCommandWasNotExecuted,
        SmsFailure = SendSmsFailure,
        HardwareFailure = EquipmentCommunicationFailure,
        // The names the VoIP data services (176) report their failures under (guesses: the nearest causes).
        EquipmentIsNotConnected = EquipmentCommunicationFailure,
        EquipmentInterfaceOutOfService = EquipmentCommunicationFailure,
        VoipQualityReceiveProblem = VoipVoiceQualityFailure,
        NoValidResult = VoipVoiceQualityFailure,
        TechnicalErrorOccurred = InternalError,
        ExecuterMalExecution = InternalError,
        DataServiceException = GeneralFailure,
        SERVICEEXEC_ExecutionFailed = GeneralFailure,
        SessionExecutionTimeoutExpired = Timeout,
        // The names the EMP/MIVOTO phone driver (048) reports under: another name where it means one, and causes of its
        // own that follow the block above (guesses).
        InvalidParameter = InvalidParameters,
        ServiceUnknownError = UnknownError,
        GeneralError = GeneralFailure,
        CommandFailure = AtCommandWasNotExecuted,
        InteractionNotAccepted = 0x0000847B,
        ProductNotMatchTechnology = 0x0000847C,
        RESOURCEMANAGEMENT_TVPDEVICE_ITEM_PREPAREWORKITEM_503 = 0x0000847D,
        ScanAgainstLabelFail = 0x0000847E,
        TvpGeneral = 0x0000847F,
        TvpSessionFailed = 0x00008480,
        // The on-device driver's (036) names: another name where it means a cause above, else causes of their own
        // that follow the block above (guesses).
        ApplicationTimedOut = Timeout,
        ArgumentNotValid = InvalidParameters,
        CommandGeneralFailure = CommandFailure,
        CommandPttGeneralFailure = CommandFailure,
        CommandPttRequestFloorFailed = PttRequestFloorFailure,
        ConnectionFailure = ConnectionError,
        CoreLibraryError = InternalError,
        DNSFailure = DnsLookupFailure,
        DownloadError = TransferFailedWithError,
        EquipmentCommandFailed = CommandFailure,
        EquipmentError = EquipmentCommunicationFailure,
        Error = GeneralFailure,
        Exception = UnexpectedError,
        Failure = GeneralFailure,
        HttpServiceError = HttpFailure,
        Internal = InternalError,
        InvalidDataPassedToService = InvalidParameters,
        OdmPttDisableService = PttDisableFailure,
        OdmPttEnableService = PttEnableFailure,
        OdmPttStartCallService = PttStartCallFailure,
        OnDeviceServiceOperationFailure = OnDeviceFailureResponse,
        PolqaError = VoiceQualityFailure,
        ResultFailure = OperationFailed,
        ResultIsNotAsExpected = UnexpectedError,
        SendCommandAndReceiveResponseFailure = OnDeviceFailureResponse,
        SendSmsSendResponseFailure = SendSmsFailure,
        Service = GeneralFailure,
        SipRegisterCommandFailed = SipRegistrationFailure,
        SipUnregisterCommandFailed = SipDeregistrationFailure,
        SystemError = InternalSystemError,
        UnresolvedError = UnknownError,
        HTTPStreamConflictDriveIndependentServicesError = 0x00008481,
        IdleState = 0x00008482,
        NoOngoingCall = 0x00008483,
        OperationCanceled = 0x00008484,
        OperationNotSupported = 0x00008485,
        ParallelServiceError = 0x00008486,
        PassThroughFailure = 0x00008487,
        ResponseDecoder = 0x00008488,
        // The on-device driver's (036) call control causes: another name where it means a cause above, else causes
        // of their own (guesses).
        FailedToReceiveCall = AnswerFailure,
        FailedToMakeCall = DialFailure,
        GeneralSessionFailure = GeneralFailure,
        OnDeviceHandlerOriginationFailure = DialFailure,
        InvalidMessageReceived = UnexpectedError,
        FailedToReceiveIpHalfDuplexVideoCall = 0x00008489,
        OnDeviceHandlerOriginationE911Failure = 0x0000848A,
        // The HiSilicon driver's (244) causes: another name for a cause above (guesses from the names).
        UnknownATError = ATFailure,
        UnknownAnswerError = AnswerFailure,
        UnknownDialError = DialFailure,
        ExpectedEventDidNotHappen = HangupTimeout,
        Eq_DeviceNotResponging = IdAtNoResponse,
        Eqid_NetworkDevice_HiSilicon_Generic = Generic,
        // The Qualcomm driver's (029) causes: its PTT causes and an unexpected answer under their names above, else
        // causes of their own (guesses).
        PttEnable = PttEnableFailure,
        PttDisable = PttDisableFailure,
        PttRequestFloor = PttRequestFloorFailure,
        PttReleaseFloor = PttReleaseFloorFailure,
        Unexpected = UnexpectedError,
        CME = 0x0000848B,
        CommandExecutionFailed = 0x0000848C,
        InvalidResponse = 0x0000848D,
        NetworkConnect_AtNotSupported = 0x0000848E,
        ShellInteractiveFails = 0x0000848F,
        Wireless = 0x00008490,
        ErrorInRequest = 0x00008491,
        // The legacy data refinement's (028) names for the data service failures above (guesses).
        GsmRasFailure = RasFailure,
        GsmNdisError = NdisFailure,
        GsmFtpFailure = FtpFailure,
        GsmHttpFailure = HttpFailure,
        GsmWapFailure = WapFailure,
        GsmMmsFailure = MmsFailure,
        GsmStreamingFailure = StreamingFailure,
        GsmEmailFailure = EmailFailure,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        IP = 33938,
        MobileBroadband = 33939,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        CallSetupFailure = 33940,
        CallSetupFailureMo = 33941,
        CallSetupFailureMt = 33942,
        // Names that 243 RefinementData uses for the service failures above (aliases; the two lost-connection causes,
        // which the network connection lost composer tells apart by their text, and the VoIP session setup failure
        // take the connection and call setup failures; guesses).
        BandwidthError = NetworkBandwidthError,
        EmailError = EmailFailure,
        FtpError = FtpFailure,
        HttpError = HttpFailure,
        MmsError = MmsFailure,
        PingError = PingFailure,
        SocialNetworkError = SocialNetworkFailure,
        StreamingError = StreamingFailure,
        TraceRouteError = TraceRouteFailure,
        WapError = WapFailure,
        CONNECTION_LOST_AUTO = ConnectionFailure,
        CONNECTION_LOST_MANUAL = ConnectionFailure,
        SessionSetupFailure = CallSetupFailure,
        // Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
        Identity6 = HttpFailure,
        Identity7 = FtpFailure,
        Identity8 = StreamingFailure,
        Identity32 = PingFailure,
        Identity37 = YouTubeFailure,
        OnDeviceReportCause = VoipFailure,
    }
}
