#region Using Directives

using System;
using System.CodeDom.Compiler;

using NORRIRA.Core;
using NORRIRA.Decoder.Messages.Cdma;

using CDMA = NORRIRA.Decoder.Messages.Cdma;

#endregion

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Possible states for MM
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommMmState
    {
        Null = 0,
        LocationUpdateInitiated = 3,
        WaitForOutgoingMmConnection = 5,
        ConnectionActive = 6,
        ImsiDetachInitiated = 7,
        ProcessCmServicePrompt = 8,
        WaitForNetworkCommand = 9,
        LocationUpdateRejected = 10,
        WaitForRrConnectionLu = 13,
        WaitForRrConnectionMm = 14,
        WaitForRrConnectionImsiDetach = 15,
        ReestablishmentInitiated = 17,
        WaitForRrActive = 18,
        Idle = 19,
        WaitForAdditionalOutgoingMmConnection = 20,
        WaitForRrConnectionReestablishment = 21,
        WaitForReestablishDecision = 22,
        LocationUpdatingPending = 23,
        RrConnectionReleaseNotAllowed = 25
    }
    /// <summary>
    /// Possible substates for MM
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommMmSubState
    {
        Null = 0,
        NoImsi = 1,
        PlmnSearch = 2,
        LimitedService = 3,
        AttemptingToUpdate = 4,
        LocationUpdateNeeded = 5,
        NoCellAvailable = 6,
        PlmnSearchNormalService = 7,
        NormalService = 8
    }
    /// <summary>
    /// Possible states for GMM
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommGmmState
    {
        Null = 0,
        Deregistered = 1,
        RegisteredInitiated = 2,
        Registered = 3,
        DeregisteredInitiated = 4,
        RoutingAreaUpdateInitiated = 5,
        ServiceRequestInitiated = 6
    }
    /// <summary>
    /// Possible substates for GMM
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommGmmSubState
    {
        NormalService = 0,
        LimitedService = 1,
        AttachNeeded = 2,
        AttemptingToAttach = 3,
        NoImsi = 4,
        NoCellAvailable = 5,
        PlmnSearch = 6,
        Suspended = 7,
        UpdateNeeded = 8,
        AttemptingToUpdate = 9,
        AttemptingToUpdateMm = 10,
        ImsiDetachInitiated = 11,
        Null = 12
    }
    /// <summary>
    /// The update read from the network
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommGmmUpdate
    {
        Updated = 0,
        NotUpdated = 1,
        PlmnNotAllowed = 2,
        RoutingAreaNotAllowed = 3,
        Invalid = 248
    }
    /// <summary>
    /// The update read from the network
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommMmUpdate
    {
        Updated = 0,
        NotUpdated = 1,
        RoamingNotAllowed = 2,
        LocationAreaNotAllowed = 3
    }
    /// <summary>
    /// The operating modes for the phone
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommCmOperatingMode : long
    {
        PoweringOff = 0,
        FactoryTest = 1,
        Offline = 2,
        OfflineAmps = 3,
        OfflineCdma = 4,
        Online = 5,
        LowPower = 6,
        Resetting = 7,
        NetworkTestingGsmWcdma = 8,
        OfflineIfNotFactoryTest = 9,
        PseudoOnline = 10,
        ResettingModem = 11,
        /// <summary>
        /// Invalid mode
        /// </summary>
        Invalid = 0xffffffff
    }
    /// <summary>
    /// Current System Mode
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommCmSystemMode : long
    {
        NoService = 0,
        Amps = 1,
        Cdma = 2,
        Gsm = 3,
        Hdr = 4,
        Wcdma = 5,
        Gps = 6,
        GsmWcdma = 7,
        Wlan = 8,
        Lte = 9,
        GsmWcdmaLte = 10,
        Tds = 11,
        /// <summary>
        /// invalid system mode
        /// </summary>
        Invalid = 0xffffffff
    }
    /// <summary>
    /// Current CM Overall Call State
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommCmOverallCallState : long
    {
        Idle = 0,
        Originating = 1,
        Incoming = 3,
        OriginatingAndIncoming = 4,
        Conversation = 5,
        Release = 6,
        RecallResponsePending = 7,
        Invalid = 0xffffffff
    }
    /// <summary>
    /// Cm service status
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommCmServiceStatus : long
    {
        NoService = 0,
        Limited = 1,
        Available = 2,
        LimitedRegional = 3,
        PowerSave = 4
    }
    /// <summary>
    /// Current Network Selection Mode
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommCmCurrentNetworkSelectionMode : long
    {
        Automatic = 0,
        Manual = 1,
        LimitedService = 2,
        NoChange = 3,
        Persistent = 4,
        HplmnSearch = 5,
        AutoLimitedService = 6,
        ManualLimitedService = 7,
        AutoCampOnly = 8,
        ManualCampOnly = 9
    }
    /// <summary>
    /// Network Selection Mode Preference
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommCmNetworkSelectionModePreference
    {
        Automatic = 0,
        Manual = 1,
        LimitedService = 2,
        NoChange = 3,
        Persistent = 4,
        HplmnSearch = 5,
        AutoLimitedService = 6,
        ManualLimitedService = 7,
        AutoCampOnly = 8,
        ManualCampOnly = 9
    }
    /// <summary>
    /// Current mode settings
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommCmModePreference : long
    {
#pragma warning disable 1591

        /// <summary>
        /// AMPS mode
        /// </summary>
        AmpsOnly = 0,//CM_MODE_PREF_AMPS_ONLY
        
        /// <summary>
        /// Digital mode
        /// </summary>
        DigitalOnly = 1,//CM_MODE_PREF_DIGITAL_ONLY
        
        /// <summary>
        /// Automatic (HDR/1x) mode
        /// </summary>
        Automatic = 2,//CM_MODE_PREF_AUTOMATIC
        
        /// <summary>
        /// Emergency mode (used to originate emer calls)
        /// </summary>
        Emergency = 3,//CM_MODE_PREF_EMERGENCY
        
        CdmaOnly = 9,// CM_MODE_PREF_CDMA_ONLY
        HdrOnly = 10,// CM_MODE_PREF_HDR_ONLY
        CdmaAmpsOnly = 11,// CM_MODE_PREF_CDMA_AMPS_ONLY
        GpsOnly = 12,//CM_MODE_PREF_GPS_ONLY
        GsmOnly = 13,//CM_MODE_PREF_GSM_ONLY
        WcdmaOnly = 14,//CM_MODE_PREF_WCDMA_ONLY
        Persistent = 15,//CM_MODE_PREF_PERSISTENT
        NoChange = 16,//CM_MODE_PREF_NO_CHANGE
        AnyButHdr = 17,//CM_MODE_PREF_ANY_BUT_HDR
        CurrentLessHdr = 18,//CM_MODE_PREF_CURRENT_LESS_HDR
        GsmWcdmaOnly = 19,//CM_MODE_PREF_GSM_WCDMA_ONLY
        DigitalLessHdrOnly = 20,//CM_MODE_PREF_DIGITAL_LESS_HDR_ONLY
        CurrentLessHdrAmps = 21,//CM_MODE_PREF_CURRENT_LESS_HDR_AMPS
        CdmaHdrOnly = 22,//CM_MODE_PREF_CDMA_HDR_ONLY
        CdmaAmpsHdrOnly = 23,//CM_MODE_PREF_CDMA_AMPS_HDR_ONLY
        CurrentLessAmps = 24,//CM_MODE_PREF_CURRENT_LESS_AMPS
        WlanOnly = 25,//CM_MODE_PREF_WLAN_ONLY
        CdmaWlanOnly = 26,//CM_MODE_PREF_CDMA_WLAN_ONLY
        HdrWlanOnly = 27,//CM_MODE_PREF_HDR_WLAN_ONLY
        CdmaHdrWlanOnly = 28,//CM_MODE_PREF_CDMA_HDR_WLAN_ONLY
        GsmWlanOnly = 29,//CM_MODE_PREF_GSM_WLAN_ONLY
        WcdmaWlanOnly = 30,//CM_MODE_PREF_WCDMA_WLAN_ONLY
        GsmWcdmaWlanOnly = 31,//CM_MODE_PREF_GSM_WCDMA_WLAN_ONLY
        CurrentPlusWlan = 32,//CM_MODE_PREF_CURRENT_PLUS_WLAN
        CurrentLessWlan = 33,//CM_MODE_PREF_CURRENT_LESS_WLAN
        CdmaAmpsHdrWlanOnly = 34,//CM_MODE_PREF_CDMA_AMPS_HDR_WLAN_ONLY
        CdmaAmpsWlanOnly = 35,//CM_MODE_PREF_CDMA_AMPS_WLAN_ONLY
        IntersectOrForce = 36,//CM_MODE_PREF_INTERSECT_OR_FORCE
        AnyButHdrWlan = 37,//CM_MODE_PREF_ANY_BUT_HDR_WLAN
        LteOnly = 38,//CM_MODE_PREF_LTE_ONLY
        GsmWcdmaLteOnly = 39,//CM_MODE_PREF_GSM_WCDMA_LTE_ONLY
        HdrLteOnly = 40,//CM_MODE_PREF_HDR_LTE_ONLY
        CdmaHdrLteOnly = 41,//CM_MODE_PREF_CDMA_HDR_LTE_ONLY
        CdmaHdrGsmWcdmaOnly = 42,//CM_MODE_PREF_CDMA_HDR_GSM_WCDMA_ONLY
        CdmaGsmWcdmaOnly = 43,//CM_MODE_PREF_CDMA_GSM_WCDMA_ONLY
        AnyButWlan = 44,//CM_MODE_PREF_ANY_BUT_WLAN
        GsmWcdmaLteWlanOnly = 45,//CM_MODE_PREF_GSM_WCDMA_LTE_WLAN_ONLY
        CdmaLteOnly = 46,//CM_MODE_PREF_CDMA_LTE_ONLY
        AnyButHdrLte = 47,//CM_MODE_PREF_ANY_BUT_HDR_LTE
        AnyButLte = 48,//CM_MODE_PREF_ANY_BUT_LTE
        DigitalLessLte = 49,//CM_MODE_PREF_DIGITAL_LESS_LTE
        DigitalLessHdrLte = 50,//CM_MODE_PREF_DIGITAL_LESS_HDR_LTE
        GsmLteOnly = 51,//CM_MODE_PREF_GSM_LTE_ONLY
        CdmaGsmLteOnly = 52,//CM_MODE_PREF_CDMA_GSM_LTE_ONLY
        HdrGsmLteOnly = 53,//CM_MODE_PREF_HDR_GSM_LTE_ONLY
        WcdmaLteOnly = 54,//CM_MODE_PREF_WCDMA_LTE_ONLY
        CdmaWcdmaLteOnly = 55,//CM_MODE_PREF_CDMA_WCDMA_LTE_ONLY
        HdrWcdmaLteOnly = 56,//CM_MODE_PREF_HDR_WCDMA_LTE_ONLY
        CdmaHdrGsmOnly = 57,//CM_MODE_PREF_CDMA_HDR_GSM_ONLY
        CdmaGsmOnly = 58,//CM_MODE_PREF_CDMA_GSM_ONLY
        TdsOnly = 59,//CM_MODE_PREF_TDS_ONLY
        TdsGsmOnly = 60,//CM_MODE_PREF_TDS_GSM_ONLY
        TdsGsmLteOnly = 61,//CM_MODE_PREF_TDS_GSM_LTE_ONLY
        TdsGsmWcdmaLteOnly = 62,//CM_MODE_PREF_TDS_GSM_WCDMA_LTE_ONLY
        TdsGsmWcdmaOnly = 63,//CM_MODE_PREF_TDS_GSM_WCDMA_ONLY
        AnyButHdrWlanLte = 64,//CM_MODE_PREF_ANY_BUT_HDR_WLAN_LTE
        TdsLteOnly = 65,//CM_MODE_PREF_TDS_LTE_ONLY
        CdmaGsmWcdmaTdsOnly = 66,//CM_MODE_PREF_CDMA_GSM_WCDMA_TDS_ONLY
        CdmaHdrGsmWcdmaTdsOnly = 67,//CM_MODE_PREF_CDMA_HDR_GSM_WCDMA_TDS_ONLY
        CdmaHdrGsmWcdmaLteOnly = 68,//CM_MODE_PREF_CDMA_HDR_GSM_WCDMA_LTE_ONLY
        CdmaGsmWcdmaLteOnly = 69,//CM_MODE_PREF_CDMA_GSM_WCDMA_LTE_ONLY
        TdsWcdmaOnly = 70,//CM_MODE_PREF_TDS_WCDMA_ONLY
        DisableLte = 71,//CM_MODE_PREF_DISABLE_LTE
        EnableLte = 72,//CM_MODE_PREF_ENABLE_LTE
        TdsWcdmaLteOnly = 73,//CM_MODE_PREF_TDS_WCDMA_LTE_ONLY
        AnyButTds = 74,//CM_MODE_PREF_ANY_BUT_TDS
        AnyButHdrTds = 75,//CM_MODE_PREF_ANY_BUT_HDR_TDS
        AnyButLteTds = 76,//CM_MODE_PREF_ANY_BUT_LTE_TDS
        AnyButHdrLteTds = 77,//CM_MODE_PREF_ANY_BUT_HDR_LTE_TDS
        CdmaHdrGsmAmpsOnly = 78,//CM_MODE_PREF_CDMA_HDR_GSM_AMPS_ONLY
        CdmaGsmAmpsOnly = 79,//CM_MODE_PREF_CDMA_GSM_AMPS_ONLY
        CdmaHdrGsmGpsAmpsOnly = 80,//CM_MODE_PREF_CDMA_HDR_GSM_GPS_AMPS_ONLY
        CdmaGsmGpsAmpsOnly = 81,//CM_MODE_PREF_CDMA_GSM_GPS_AMPS_ONLY
        CdmaHdrGsmTdsLteOnly = 82,//CM_MODE_PREF_CDMA_HDR_GSM_TDS_LTE_ONLY
        GsmGpsOnly = 83,//CM_MODE_PREF_GSM_GPS_ONLY
        WcdmaGpsOnly = 84,//CM_MODE_PREF_WCDMA_GPS_ONLY
        GsmWcdmaGpsOnly = 85,//CM_MODE_PREF_GSM_WCDMA_GPS_ONLY
        HdrGsmOnly = 86,//CM_MODE_PREF_HDR_GSM_ONLY
        AnyButCdmaHdr = 87,//CM_MODE_PREF_ANY_BUT_CDMA_HDR
        TdsGsmGpsOnly = 88,//CM_MODE_PREF_TDS_GSM_GPS_ONLY
        TdsGsmWcdmaGpsOnly = 89,//CM_MODE_PREF_TDS_GSM_WCDMA_GPS_ONLY
        /// <summary>
        /// Invalid mode
        /// </summary>
        Invalid = 0xffffffff//CM_MODE_PREF_NONE = 0xffffffff.   /* new in 5.103                   */
#pragma warning restore 1591
    }
    /// <summary>
    /// MS Call States
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommCallState : long
    {
        Idle = 0x00,
        Origination = 0x01,
        IncomingCall = 0x02,
        Conversation = 0x03,
        OriginatingButNotComplete = 0x04,
        /// <summary>
        /// Invalid call state
        /// </summary>
        CSUndefined = 0xffffffff, //invalid callstate
        // The Qualcomm driver's (029) name for an incoming call.
        Incoming = IncomingCall,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        NONE = 4294967296,
        Connecting = 4294967297,
        Inactive = 4294967298,
        CM_CALL_EVENT_ORIG = 4294967299,
        False = 4294967300,
    }
    /// <summary>
    /// MS Call Types
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommCallType : long
    {
        Voice = 0x00,                               // Voice Call
        CircuitSwitchedData = 0x01,                 // Circuit Switch Data Call
        PacketSwitchedData = 0x02,                  // Packet Switch Data Call
        ShortMessageService = 0x03,                 // SMS Call
        PositionDetermination = 0x04,               // Position Determination Call
        Test = 0x05,                                // Test Call
        OverTheAirParameterAdministration = 0x06,       // OTA Parameter Call
        OverTheAirServiceProvisioningStandard = 0x07,   // OTA Service Provision
        OverTheAirServiceProvisioningNonStandard = 0x08,// OTA Service Provision
        Emergency = 0x09,                           // EMERGENCY call
        SupplementaryServices = 0x0A,               // Supplemantary Services Call
        VideoTelephony = 0x0B,                      // Video Telephony Call

        VideoTelephonyLoopback = 0x0C,              // Video Tele Loop Back Call
        /// <summary>
        /// Default value before call is originated
        /// </summary>
        Invalid = 0xffffffff,                       // Invalid Call Type
        // The Qualcomm driver's (029) name for a circuit switched video call.
        CircuitSwitchedVideo = VideoTelephony,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        CircuitSwitchedVoice = 4294967296,
        LegacyCircuitSwitchedData = 4294967297,
    }
    /// <summary>
    /// MS Call States
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommCcState
    {
        Null = 0x00,
        CallInitiated = 0x01,
        MmConnectionPending = 0x02,
        U02 = 0x22,
        U03 = 0x23,
        U04 = 0x24,
        U05 = 0x25,
        U06 = 0x26,
        MobileOriginatedCallProceeding = 0x03,
        CallDelivered = 0x04,
        CallPresent = 0x06,
        CallReceived = 0x07,
        ConnectRequest = 0x08,
        MobileTerminatedCallConfirmed = 0x09,
        Active = 0x0A,
        ActiveDtmf = 0x8A,
        DisconnectRequest = 0x0B,
        DisconnectIndication = 0x0C,
        ReleaseRequest = 0x13,
        MobileOriginatingModify = 0x1A,
        MobileTerminatingModify = 0x1B
    }
    /// <summary>
    /// Qualcomm Call end status
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommCmCallEventEndStatus : long
    {
        Offline = 0x00,
        CdmaLocked = 0x14,
        NoService = 0x15,
        Fade = 0x16,
        ReceivedIntercept = 0x17,
        ReceivedReorder = 0x18,
        ReleaseNormal = 0x19,
        ReleaseServiceOptionRejected = 0x1a,
        IncomingCall = 0x1b,
        ReceivedAlertStop = 0x1c,
        ClientEnd = 0x1d,
        ReceivedEndActivation = 0x1e,
        McAbort = 0x1f,
        MaxAccessProbesTransmitted = 0x20,
        PersistenceTestFailure = 0x21,
        UimNotPresent = 0x22,
        AccessAttemptAlreadyInProgress = 0x23,
        AccessFailureOther = 0x24,
        ReceiverRetryOrder = 0x25,
        ConcurrentServiceNotSupported = 0x26,
        NoResponseFromBaseStation = 0x27,
        RejectedByBaseStation = 0x28,
        Incompatible = 0x29,
        AccessBlocked = 0x2a,
        AlreadyInTraffic = 0x2b,
        EmergencyFlashed = 0x2c,
        UserCallOriginatedDuringGps = 0x2d,
        UserCallOriginatedDuringSms = 0x2e,
        UserCallOriginatedDuringData = 0x2f,
        RedirectionOrHandoff = 0x30,
        LowerLayerFailure = 0x64,
        OriginationFailed = 0x65,
        IncomingRejected = 0x66,
        ClientRejectedSetup = 0x67,
        NetworkEndedCall = 0x68,
        NoFunds = 0x69,
        NoGsmWcdmaService = 0x6a,
        NoCdmaService = 0x6b,
        NoFullService = 0x6c,
        MaxPacketSwitchedCalls = 0x6d,
        EvdoConnectionDenyGeneralOrBusy = 0x96,
        EvdoConnectionDenyBillingOrAutentication = 0x97,
        EvdoRedirectionNotPreferred = 0x98,
        EvdoExitNotPreferred = 0x99,
        EvdoNoSession = 0x9a,
        EvdoCollocatedOriginationFailed = 0x9b,
        EvdoOriginationDuringGpsFix = 0x9c,
        EvdoConnectionSetupTimeout = 0x9d,
        EvdoReleaseByCallManager = 0x9e,
        EvdoOriginationHoldDbmInProgress = 0x9f,
        NoHybridEvdoService = 0xa0,
        EvdoNoLOckGranted = 0xa1,
        VideoConnectionReleased = 0x12d,
        VideoSetupFailure = 0x12e,
        VideoProtocolClosed = 0x12f,
        VideoProtocolSetupFailure = 0x130,
        VideoCallInternalError = 0x131,
        /// <summary>
        /// default value before the call ends
        /// </summary>
        Invalid = 0xffffffff
    }

    /// <summary>
    /// Qualcomm call event names
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommCmCallEventName : long
    {
        Originated = 0x00,
        IncomingCallWasAnswered = 0x01,
        StartedTheEndProcess = 0x02,
        CallWasEnded = 0x03,
        SentFlash = 0x04,
        ReceivedIncomingCall = 0x05,
        CallConnected = 0x06,
        ServiceOptionChanged = 0x07,
        PrivacyModeChanged = 0x08,
        PrivacyModePreferenceChanged = 0x09,
        CallerIdReceived = 0x0A,
        AbbreviatedAlert = 0x0B,
        AbbreviatedReorder = 0x0C,
        AbbreviatedIntercept = 0x0D,
        SignalInfo = 0x0E,
        DisplayInfo = 0x0F,
        CalledPartyInfo = 0x10,
        ConnectedNumberInfo = 0x11,
        InformationRequested = 0x12,
        ExtendedDisplayReceived = 0x13,
        StartNdssRedirection = 0x14,
        ReconnectedNdss = 0x15,
        ExtendedBurtsTypeInternational = 0x16,
        NationalSupplementaryServicesClir = 0x17,
        NationalSupplementaryServicesRelease = 0x18,
        NationalSupplementaryServicesAudioControl = 0x19,
        Layer2AckCallHold = 0x1A,
        SetupIndicatorReceived = 0x1B,
        SetupResponseSent = 0x1C,
        CallConfirmed = 0x1D,
        PdpActivationIncoming = 0x1E,
        PdpActivationResponse = 0x1F,
        PdpModifyRequest = 0x20,
        PdpModifyIndication = 0x21,
        PdpModifyReject = 0x22,
        PdpModifyConfirm = 0x23,
        RabReleaseIndication = 0x24,
        RabReestablishIndication = 0x25,
        RabReestablishRequested = 0x26,
        RabReestablishConfirm = 0x27,
        RabReestablishReject = 0x28,
        RabReestablishFailed = 0x29,
        PsDataAvailable = 0x2A,
        ConfirmationMultiParty = 0x2B,
        CallBarred = 0x2C,
        CallIsWaiting = 0x2D,
        CallOnHold = 0x2E,
        CallRetrieved = 0x2F,
        OriginatedForwarded = 0x30,
        CallForwarded = 0x31,
        CallBeingForwarded = 0x32,
        IncomingForwardedCall = 0x33,
        CallRestricted = 0x34,
        CallForwardCug = 0x35,
        CallerNameInfo = 0x36,
        EmergencyFlashed = 0x37,
        CallInProgress = 0x38,
        CallDeflection = 0x39,
        CallTransfer = 0x3A,
        TrafficChannelTornDown = 0x3B,
        RedirectingNumberInfo = 0x3C,
        PdpPromoteIndication = 0x3D,
        HandoverUmtsTo1xInitiated = 0x3E,
        HandoverUmtsTo1xCompleted = 0x3F,
        SecondaryMsm = 0x40,
        OriginationModifiedToSS = 0x41,
        UserDataIndication = 0x42,
        UserDataCongestionIndication = 0x43,
        ModifyIndication = 0x44,
        ModifyRequest = 0x45,
        LineControl = 0x46,
        // The Qualcomm driver's (029) names for the incoming and connected call events.
        Incoming = ReceivedIncomingCall,
        Connected = CallConnected,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        CmCallEventEnd = 71,
        SetupRequest = 72,
        ConnectionRequest = 73,
        AbortRequest = 74,
        CallEnded = 75,
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommModeChange
    {
        OfflineAnalogMode = 0x00,
        OfflineDigitalMode = 0x01,
        Reset = 0x02,
        OfflineFactoryTestMode = 0x03,
        OnlineMode = 0x04,
        LowPowerMode = 0x05,
        PowerOffMode = 0x06,
        // The Qualcomm driver's (029) names (guesses): offline is the offline digital mode, online the online mode.
        Offline = OfflineDigitalMode,
        Online = OnlineMode
    }
    /// <summary>
    /// RR states
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommRrState
    {
        RrInactive = 0x00,
        RrGoingActive = 0x01,
        RrGoingInactive = 0x02,
        RrCellSelection = 0x03,
        RrPlmnListConstruction = 0x04,
        RrIdle = 0x05,
        RrCellReselection = 0x06,
        RrConnectionPending = 0x07,
        RrCellReestablish = 0x08,
        RrDataTransfer = 0x09,
        RrNoChannels = 0x0A,
        RrConnectionRelease = 0x0B,
        RrEarlyCampedWaitForSi = 0x0C,
        RrWcdmaToGsmInterRatHandoverProgress = 0x0D,
        RrWcdmaToGsmInterRatReselectionProgress = 0x0E,
        RrWcdmaToGsmInterRatCcOrderProgress = 0x0F,
        RrGsmToWcdmaInterRatReselectionProgress = 0x10,
        RrWaitForEarlyPscan = 0x11,
        Grr51 = 0x12,
        RrNotUsed1 = 0x13,
        RrGsmToWcdmaInterRatHandoverProgress = 0x14,
        RrNotUsed2 = 0x15,
        RrGsmToWcdmaServiceRedirectionInProgress = 0x16,
        RrReset = 0x17,
        RrNotUsed3 = 0x18,
        RrNotUsed4 = 0x19,
        RrGsmToWcdmaInterRatRedirection = 0x1A,
        RrNotUsed5 = 0x1B,
        RrXtoGsmResel = 0x1C,
        RrXtoGsmReselAborted = 0x1D,
        RrNotUsed6 = 0x1E,
        RrXtoGsmRedir = 0x1F,
        RrGsmtoXRedir = 0x20,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Idle = 33,
        ConnectionPending = 34,
        Dedicated = 35,
        DataTransfer = 36,
        NoService = 37,
        NoCellSelectedAnyKindOfServiceNotPossible = 38,
        NormalServiceInProgress = 39,
        PacketTransfer = 40,
        DedicatedModeOrGsmTransfer = 41,
        GsmProcedure = 42,
        DedicatedMode = 43,
    }
    [Serializable]
    public enum QueryType
    {
        InvalidQuery = 0,
        SrvQuery = 1,
        NameQuery = 2,
        RevQuery = 3,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Query = 4,
    }
    /// <summary>
    /// Additional System Mode information to qcDiagDefs
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum QualcommSystemModeBit8
    {
        NoService = 0,
        Amps = 1,
        Cdma = 2,
        Gsm = 3,
        EvDo = 4,
        Wcdma = 5,
        Gps = 6,
        GsmWcdma = 7,
        Wlan = 8,
        Lte = 9,
        GsmWcdmaLte = 10,
        Tdscdma = 11,
        /// <summary>
        /// Undefined system mode
        /// </summary>
        SMUndefined = 0xff,

        // Names 029 Equipment.Qualcomm's executers and modules switch on (aliases of the modes above; new numbers, after
        // the modes the decoder reads, where one switch holds both names; guesses).
        NOSERVICE = NoService,
        AMPS = Amps,
        PureAMPS = Amps,
        Analog = Amps,
        CDMA = Cdma,
        CellularCDMA = Cdma,
        CdmaJapan = Cdma,
        GSM = Gsm,
        HDR = EvDo,
        Hdr = EvDo,
        HdrJapan = EvDo,
        WCDMA = Wcdma,
        Umts = Wcdma,
        GW = GsmWcdma,
        Gw = GsmWcdma,
        GSM_WCDMA = GsmWcdma,
        GsmUmts = GsmWcdma,
        GsmUmtsCombined = GsmWcdma,
        LTE = Lte,
        GWL = GsmWcdmaLte,
        TDS = Tdscdma,
        TDSCDMA = Tdscdma,
        Td_Scdma = Tdscdma,
        TdsUmts = Tdscdma,
        SystemMode_CDMA = Cdma,
        SystemMode_GSM = Gsm,
        SystemMode_HDR = EvDo,
        SystemMode_WCDMA = Wcdma,
        SystemMode_GW = GsmWcdma,
        SystemMode_LTE = Lte,
        SystemMode_GWL = GsmWcdmaLte,
        SystemMode_TDS = Tdscdma,
        Unknown = SMUndefined,
        ANY = 12,
        HYBRID = 13,
        TDSCDMA_GSM_CS_FB = 14,
        TDSCDMA_GSM_CS = 15,
        WiMax = 16,
        CdmaOrHdr = 17,
        PCSCDMA = 18,
        AnalogHDRHybrid = 19,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Off = 256,
    }
    internal enum QualcommBandClass
    {
        BandClass_800 = 0,
        BandClass_PCS = 1,
        BandClass_TACS = 2,
        BandClass_JTACS = 3,
        BandClass_KPCS = 4,
        BandClass_450 = 5,
        BandClass_2GHz = 6,
        BandClass_700 = 7,
        BandClass_1800 = 8,
        BandClass_900 = 9,
        BandClass_800Sec = 10,
        BandClass_400_PAMR = 11,
        BandClass_800_PAMR = 12
    }
}
