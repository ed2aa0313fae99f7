using System;
using NORRIRA.Core.Serialization;

namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// Serialization goes through ServiceIdentitySurrogate. The high hex digit groups the actions:
    /// 0x1000 voice, 0x2000 data, 0x3000 scans, 0x4000 hardware and 0x5000 scanning.
    /// </summary>
    [SurrogateAttribute(typeof(ServiceIdentitySurrogate))]
    public enum ServiceIdentity
    {
        None = 0,

        Activate = 1,
        Deactivate = 2,
        ActivateAll = 3,
        DeactivateAll = 4,
        Duration = 5,
        PowerOn = 6,
        PowerOff = 7,
        Restart = 8,
        SimSwitch = 9,
        SimSwitchConcrete = 10,
        LogConfiguration = 11,
        
        /// <summary>
        /// Scripting continues the general actions 1 to 11 with 12.
        /// </summary>
        Scripting = 12,

        // The services whose stop the route diary server reports.
        PositioningService = 13,
        RecordingService = 14,

        // The names the performance counter activator gives the activation and deactivation services.
        Start = Activate,
        Stop = Deactivate,

        // Voice
        Dial = 0x1000,
        HangUp = 0x1001,
        Answer = 0x1002,
        VideoDial = 0x1003,
        Pesq = 0x1004,
        VoiceQuality = 0x1005,

        VideoAdd = 0x1006,
        VideoAccept = 0x1007,
        VideoAnswer = 0x1008,
        VideoRemove = 0x1009,

        VideoQuality = 0x100a,

        AudioRecord = 0x100b,
        AudioPlay = 0x100c,

        // The services whose settings hold voice sets (the settings manager removes their duplicate default sets).
        GenericWireless = 0x100d,
        TestalvoZo = 0x100e,

        // The voice services that the equipment monitor (303) blocks one another with.
        VpsVoiceCall = 0x100f,
        VpsDialCall = 0x1010,
        VpsAnswerCall = 0x1011,
        VpsMonitoringCall = 0x1012,
        VpsConference = 0x1013,
        VpsMonitoringPtt = 0x1014,


        // Data
        EmailReceive = 0x2000,
        EmailSend = 0x2001,
        FtpDownload = 0x2002,
        FtpUpload = 0x2003,
        HttpGet = 0x2004,
        MmsNotification = 0x2005,
        MmsReceiveConcrete = 0x2006,
        MmsReceive = 0x2007,
        MmsSend = 0x2008,
        NetworkConnect = 0x2009,
        NetworkDisconnect = 0x200A,
        Ping = 0x200B,
        PSAttach = 0x200C,
        PSDetach = 0x200D,
        SmsReceive = 0x200E,
        SmsSend = 0x200F,
        StartIPSniffing = 0x2010,
        StopIPSniffing = 0x2011,
        Streaming = 0x2012,
        Udp = 0x2013,
        WapGet = 0x2014,
        WapStreaming = 0x2015,
        SipRegister = 0x2016,
        SipUnregister = 0x2017,

        /// <summary>
        /// Passing false keeps use of these members a compiler warning instead of an error, so
        /// existing callers still build.
        /// </summary>
        [Obsolete("This should not be used after Common Voice Services for CS and IP but needed for backwards compability", false)]
        VoipDial = 0x2018,
        [Obsolete("This should not be used after Common Voice Services for CS and IP but needed for backwards compability", false)]
        VoipHangUp = 0x2019,
        /// <summary>
        /// VoipVoiceQuality sits among the obsolete Voip members but carries no Obsolete attribute.
        /// </summary>
        VoipVoiceQuality = 0x201A,
        [Obsolete("This should not be used after Common Voice Services for CS and IP but needed for backwards compability", false)]
        VoipAnswer = 0x201B,

        NetworkBandwidth = 0x201C,
        AvailableBandwidthMeasurement = 0x201D,

        HttpPost = 0x201E,
        PttStartCall = 0x201F,
        PttEndCall = 0x2020,
        PttRequestFloor = 0x2021,
        PttReleaseFloor = 0x2022,
        PttSendAlert = 0x2023,
        PttReceiveAlert = 0x2024,
        PttAddRecipient = 0x2025,
        PttPressPttButton = 0x2026,
        PttEnable = 0x2027,
        PttDisable = 0x2028,
        PttStartTeamCall = 0x2029,
        SocialNetwork = 0x202A,
        TraceRoute = 0x202B,
        FacebookLogon = 0x202C,
        Facebook = 0x202D,
        FacebookLogoff = 0x202E,
        InstagramLogon = 0x202F,
        Instagram = 0x2030,
        InstagramLogoff = 0x2031,
        TwitterLogon = 0x2032,
        Twitter = 0x2033,
        TwitterLogoff = 0x2034,
        ResolveDomainName = 0x2035,
        SkypeLogon = 0x2036,
        Skype = 0x2037,
        SkypeLogoff = 0x2038,
        WhatsApp = 0x2039,
        DropboxLogon = 0x203A,
        Dropbox = 0x203B,
        DropboxLogoff = 0x203C,


        // WCDMA
        CpichScan = 0x3000,
        /// <summary>
        /// The WCDMA, GSM and CDMA scans share one run, from 0x3000 to 0x300c. A new scan would
        /// take 0x300d.
        /// </summary>
        PreambleScan = 0x3001,
        PnScan = 0x3002,
        RsScan = 0x3003,
        PilotScan = 0x3004,
        EnhancedPowerScan = 0x3005,
        NarrowbandInterferenceScan = 0x3006,
        NetworkScan = 0x3007,
        RssiScan = 0x3008,
        SignalScan = 0x3009,
        SpectrumScan = 0x300a,

        // GSM
        TimeslotScan = 0x300b,

        // CDMA
        CodeDomainScan = 0x300c,

        // Hardware
        AtService = 0x4000,
        AdbService = 0x4001,

        // Scanning
        FmSchedule = 0x5000,

        // Unit test related
        UnitTest1 = 0x0FFFFF9B,
        /// <summary>
        /// These members take implicit values, each one greater than the last. UnitTest1 is
        /// 0x0FFFFF9B (268435355) and UnitTest4 ends at 0x0FFFFFA5, so inserting a member shifts
        /// every member after it.
        /// </summary>
        UnitTest2,
        UnitTest3,
        UnitTestSharedService,
        UnitTestComp1,
        UnitTestComp2,
        UnitTestComp3,
        UnitTestComp4,
        UnitTestCompOne,
        UnitTestCompTwo,
        UnitTest4,
        Control,
        // The performance test service an addition waits on after a reboot (service control).
        PerformanceTestService,
        // The on device generic message report services whose script executer labels the refinement utilities' (107)
        // session filter follows. Values of their own (guesses).
        OndeviceGenericMessageReportGsm = 0x6000,
        OndeviceGenericMessageReportGsmNpd = 0x6001,
        OndeviceGenericMessageReportWcdma = 0x6002,
        OndeviceGenericMessageReportGsmLegacy = 0x6003,
        OndeviceGenericMessageReportIqController = 0x6004,
        OndeviceGenericMessageReportIqControllerLegacy = 0x6005,
        Empty = None,
        Undefined = None,
        // The equipment navigator's (075) names: the activation and deactivation services (as Start and Stop), the
        // bind and information services that it does not show as running, and the instrument services whose
        // progress it logs per kind. The last eight stand nowhere else (values of their own, guesses).
        ACTIVATION = Activate,
        DEACTIVATION = Deactivate,
        BIND = 0x7000,
        INFORMATION = 0x7001,
        Log = 0x7002,
        Spectrum = 0x7003,
        Interrupt = 0x7004,
        Sweep = 0x7005,
        WaveForm = 0x7006,
        OscilloScope = 0x7007,

        // The services that the data-service equipment (345) names, written from its callers (they stood nowhere): other
        // names of existing services (a guess for MmsReceiveCommon), and new ones numbered from 0x2450 on.
        SocialNetworkExecuter = SocialNetwork,
        NetworkBandwidthExecuter = NetworkBandwidth,
        DataEmailReceive = EmailReceive,
        MmsReceiveCommon = MmsReceive,
        HttpPostInternetExplorer = 0x2450,
        Bluetooth = 0x2451,
        DataCollector = 0x2452,
        GPS = 0x2453,
        InvalidHttpRedirectionError = 0x2454,
        LoadTest = 0x2455,
        MobilityDataTransfer = 0x2456,
        PendingService = 0x2457,
        ScriptManager = 0x2458,
        Wifi = 0x2459,
        // The Pinpoint services that 150's pinpoint service starts to begin and to end pinpointing (values of their
        // own, guesses).
        PitchContinous = 0x7008,
        PitchStop = 0x7009,

        // Another name of NetworkDisconnect (the data-service equipment, 345, names it so).
        NetworkDisconnectService = NetworkDisconnect,

        // The AT executer the phone drivers (Altair 173, Melvovo 178, Nokia 220, Datang 347) register (a value of its
        // own, a guess), and their names for the call services.
        ATExecuter = 0x7010,
        AT = ATExecuter,
        ExecuteAT = ATExecuter,
        ATServiceIdentity = ATExecuter,
        // The LG driver's (254) name for the AT executer it registers.
        CdmaAt = ATExecuter,
        DialServiceIdentity = Dial,
        AnswerServiceIdentity = Answer,
        HangUpServiceIdentity = HangUp,
        VoiceCallOriginating = Dial,
        VoiceCallTerminating = Answer,
        VideoCallOriginating = VideoDial,
        // The name the Datang driver's (347) video dial executer registers its service under.
        VpService = VideoDial,
        // The names the VIA equipment driver (130) registers its executers under (guesses: the voice services they run).
        DialExecuter = Dial,
        HangUpExecuter = HangUp,
        UmtsAnswer = Answer,
        AtExecuter = ATExecuter,
        // The CDMA 1xRTT dial the VIA equipment monitor (130) blocks while idle: a value of its own (guess).
        Dial1xrtt = 0x1020,
        // The names the VoIP data services (176) register their MeltaFen SIP (un)registration executers under.
        ICOSCMLVC_SipRegisterServiceExecuter = SipRegister,
        ICOSCMLVC_SipUnregisterServiceExecuter = SipUnregister,
        // The names the Nokia driver's (220) executers run their calls under (the voice services it registers), and the
        // data service its equipment monitor blocks while no call is up (a value of its own); guesses.
        NokiaN9xGenericDial = Dial,
        NokiaN9xGenericAnswer = Answer,
        NokiaN9xGenericHangUpCall = HangUp,
        NokiaN9xGenericVideoCall = VideoDial,
        DetachedData = 0x245A,
        // The names the on-device driver's (036) executers register their services under (the services they run), and
        // the scanner services its service mediator lets run one at a time (values of their own); guesses.
        AnswerVoipExecuter = VoipAnswer,
        MtsiAnswer = VoipAnswer,
        MtsiDial = VoipDial,
        MtsiHangUp = VoipHangUp,
        IAnswer = Answer,
        OdmPttDisableService = PttDisable,
        OdmPttEnableService = PttEnable,
        OdmPttStartCallService = PttStartCall,
        OnDevicePttReleaseFloor = PttReleaseFloor,
        OnDevicePttRequestFloor = PttRequestFloor,
        SipUnregisterService = SipUnregister,
        Sms = SmsSend,
        Http = HttpGet,
        YouTubeStream = Streaming,
        GsmRadioLink = 0x245B,
        GsmEcio,
        IsRlace,
        IsEcio,
        PilotRssi,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Logging = 268435368,
        Mobile = 268435369,
        CallControlDial = 268435370,
        CallControlAnswer = 268435371,
        UnitConversionService = 268435372,
        // The names the EMP/MIVOTO phone driver (048) registers its executers under (the services they run; guesses).
        CircuitDial = Dial,
        VideoCircuitDial = VideoDial,
        AnswerCall = Answer,
        TvpAnswer = Answer,
        HangupCall = HangUp,
        ATService = AtService,
        ATexec = ATExecuter,
        TpvScanner = 268435373,
        // The HiSilicon driver's (244) names: another name for a service above, and the user's own calls (a number of
        // their own; guess).
        Dialing = Dial,
        Hangup = HangUp,
        HangupInstanceId = HangUp,
        NotDefined = None,
        User = 268435374,
        // The Qualcomm driver's (029) names: its AT session, dial and video dial services under their names above, its
        // handset emulation dials and the LTE (FDD/TDD) services its DPL log mask waits for (numbers of their own; guesses).
        ATSession = AtService,
        DialService = Dial,
        VideoDialService = VideoDial,
        DialCallHandsetEmulation = 268435375,
        DialVideoCallHandsetEmulation = 268435376,
        Lte = 268435377,
        LteFdd = 268435378,
        LteTdd = 268435379,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        AtConnect = 268435380,
        Identification = 268435381,
        // Names that 243 RefinementData uses that no service above stands for: the HTTPS and TCP data services its data
        // service type converter and TCP transfer composers name (values of their own, 0x2430 on; guesses).
        Https = 0x2430,
        Tcp = 0x2431,
        // The packet switched data services the TCP packet loss composer tells apart (HSPA, EPS bearer).
        HSPAPacketSwitched = 0x2432,
        EPSBearerService = 0x2433,
        // Names that 069 RefinementOnDevice uses: the HTTP pull with URL and the HTTP data transfer are the HTTP GET, the
        // FTP download IP service composer's service (its service information, "Ip") the FTP download (as the upload
        // composer's is the FTP upload); the FTP over HTTP pull is a value of its own (0x0690; guesses).
        FirstPacketIPv4HTTPPullWithURL = HttpGet,
        HttpDataTransfer = HttpGet,
        ServiceInformation = FtpDownload,
        Ip = FtpDownload,
        FirstPacketIPv4HTTPPullWithFTPOverHTTP = 0x0690,
    }
}
