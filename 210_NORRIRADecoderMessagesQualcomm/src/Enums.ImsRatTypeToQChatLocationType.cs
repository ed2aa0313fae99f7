namespace NORRIRA.Decoder.Messages.Qualcomm {
    using System;
    using System.Linq;
    using System.Text;
    using NORRIRA.DataModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum ImsRatType {
        
        /// <summary>
        /// DCM_RAT_NONE
        /// </summary>
        DcmRatNone = 0,
        
        /// <summary>
        /// DCM_RAT_GPRS
        /// </summary>
        DcmRatGprs = 1,
        
        /// <summary>
        /// DCM_RAT_EDGE
        /// </summary>
        DcmRatEdge = 2,
        
        /// <summary>
        /// DCM_RAT_WCDMA
        /// </summary>
        DcmRatWcdma = 3,
        
        /// <summary>
        /// DCM_RAT_WLAN
        /// </summary>
        DcmRatWlan = 4,
        
        /// <summary>
        /// DCM_RAT_CDMA
        /// </summary>
        DcmRatCdma = 5,
        
        /// <summary>
        /// DCM_RAT_IWLAN
        /// </summary>
        DcmRatIWlan = 6,
        
        /// <summary>
        /// DCM_RAT_DO_R0
        /// </summary>
        DcmRatDor0 = 7,
        
        /// <summary>
        /// DCM_RAT_DO_RA
        /// </summary>
        DcmRatDora = 8,
        
        /// <summary>
        /// DCM_RAT_EHRPD
        /// </summary>
        DcmRatEhrpd = 9,
        
        /// <summary>
        /// DCM_RAT_LTE
        /// </summary>
        DcmRatLte = 10,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum ImsResponseCode {
        
        /// <summary>
        /// 0
        /// </summary>
        Request = 0,
        
        /// <summary>
        /// 100
        /// </summary>
        Trying_100 = 100,
        
        /// <summary>
        /// 180
        /// </summary>
        Ringing_180 = 180,
        
        /// <summary>
        /// 181
        /// </summary>
        CallIsBeingForwarded_181 = 181,
        
        /// <summary>
        /// 182
        /// </summary>
        Queued_182 = 182,
        
        /// <summary>
        /// 183
        /// </summary>
        SessionProgress_183 = 183,
        
        /// <summary>
        /// 200
        /// </summary>
        Ok_200 = 200,
        
        /// <summary>
        /// 202
        /// </summary>
        Accepted_202 = 202,
        
        /// <summary>
        /// 204
        /// </summary>
        NoNotification_204 = 204,
        
        /// <summary>
        /// 300
        /// </summary>
        MultipleChoices_300 = 300,
        
        /// <summary>
        /// 301
        /// </summary>
        MovedPermanently_301 = 301,
        
        /// <summary>
        /// 302
        /// </summary>
        MovedTemporarily_302 = 302,
        
        /// <summary>
        /// 305
        /// </summary>
        UseProxy_305 = 305,
        
        /// <summary>
        /// 380
        /// </summary>
        AlternativeService_380 = 380,
        
        /// <summary>
        /// 400
        /// </summary>
        BadRequest_400 = 400,
        
        /// <summary>
        /// 401
        /// </summary>
        Unauthorized_401 = 401,
        
        /// <summary>
        /// 402
        /// </summary>
        PaymentRequired_402 = 402,
        
        /// <summary>
        /// 403
        /// </summary>
        Forbidden_403 = 403,
        
        /// <summary>
        /// 404
        /// </summary>
        NotFound_404 = 404,
        
        /// <summary>
        /// 405
        /// </summary>
        MethodNotAllowed_405 = 405,
        
        /// <summary>
        /// 406
        /// </summary>
        NotAcceptable_406 = 406,
        
        /// <summary>
        /// 407
        /// </summary>
        ProxyAuthenticationRequired_407 = 407,
        
        /// <summary>
        /// 408
        /// </summary>
        RequestTimeout_408 = 408,
        
        /// <summary>
        /// 409
        /// </summary>
        Conflict_409 = 409,
        
        /// <summary>
        /// 410
        /// </summary>
        Gone_410 = 410,
        
        /// <summary>
        /// 411
        /// </summary>
        LengthRequired_411 = 411,
        
        /// <summary>
        /// 412
        /// </summary>
        ConditionalRequestFailed_412 = 412,
        
        /// <summary>
        /// 413
        /// </summary>
        RequestEntityTooLarge_413 = 413,
        
        /// <summary>
        /// 414
        /// </summary>
        RequestUriTooLong_414 = 414,
        
        /// <summary>
        /// 415
        /// </summary>
        UnsupportedMediaType_415 = 415,
        
        /// <summary>
        /// 416
        /// </summary>
        UnsupportedUriScheme_416 = 416,
        
        /// <summary>
        /// 417
        /// </summary>
        UnknownResourcePriority_417 = 417,
        
        /// <summary>
        /// 420
        /// </summary>
        BadExtension_420 = 420,
        
        /// <summary>
        /// 421
        /// </summary>
        ExtensionRequired_421 = 421,
        
        /// <summary>
        /// 422
        /// </summary>
        SessionIntervalTooSmall_422 = 422,
        
        /// <summary>
        /// 423
        /// </summary>
        IntervalTooBrief_423 = 423,
        
        /// <summary>
        /// 424
        /// </summary>
        BadLocationInformation_424 = 424,
        
        /// <summary>
        /// 425
        /// </summary>
        UseIdentityHeader_425 = 425,
        
        /// <summary>
        /// 429
        /// </summary>
        ProvideReferrerIdentity_429 = 429,
        
        /// <summary>
        /// 430
        /// </summary>
        FlowFailed_430 = 430,
        
        /// <summary>
        /// 433
        /// </summary>
        AnonymityDisallowed_433 = 433,
        
        /// <summary>
        /// 436
        /// </summary>
        BadIdentityInfo_436 = 436,
        
        /// <summary>
        /// 437
        /// </summary>
        UnsupportedCertificate_437 = 437,
        
        /// <summary>
        /// 438
        /// </summary>
        InvalidIdentityHeader_438 = 438,
        
        /// <summary>
        /// 439
        /// </summary>
        FirstHopLacksOutboundSupport_439 = 439,
        
        /// <summary>
        /// 470
        /// </summary>
        ConsentNeeded_470 = 470,
        
        /// <summary>
        /// 480
        /// </summary>
        TemporarilyUnavailable_480 = 480,
        
        /// <summary>
        /// 481
        /// </summary>
        CallTransactionDoesNotExist_481 = 481,
        
        /// <summary>
        /// 482
        /// </summary>
        LoopDetected_482 = 482,
        
        /// <summary>
        /// 483
        /// </summary>
        TooManyHops_483 = 483,
        
        /// <summary>
        /// 484
        /// </summary>
        AddressIncomplete_484 = 484,
        
        /// <summary>
        /// 485
        /// </summary>
        Ambiguous_485 = 485,
        
        /// <summary>
        /// 486
        /// </summary>
        BusyHere_486 = 486,
        
        /// <summary>
        /// 487
        /// </summary>
        RequestTerminated_487 = 487,
        
        /// <summary>
        /// 488
        /// </summary>
        NotAcceptableHere_488 = 488,
        
        /// <summary>
        /// 489
        /// </summary>
        BadEvent_489 = 489,
        
        /// <summary>
        /// 491
        /// </summary>
        RequestPending_491 = 491,
        
        /// <summary>
        /// 493
        /// </summary>
        Undecipherable_493 = 493,
        
        /// <summary>
        /// 494
        /// </summary>
        SecurityAgreementRequired_494 = 494,
        
        /// <summary>
        /// 500
        /// </summary>
        ServerInternalError_500 = 500,
        
        /// <summary>
        /// 501
        /// </summary>
        NotImplemented_501 = 501,
        
        /// <summary>
        /// 502
        /// </summary>
        BadGateway_502 = 502,
        
        /// <summary>
        /// 503
        /// </summary>
        ServiceUnavailable_503 = 503,
        
        /// <summary>
        /// 504
        /// </summary>
        ServerTimeout_504 = 504,
        
        /// <summary>
        /// 505
        /// </summary>
        VersionNotSupported_505 = 505,
        
        /// <summary>
        /// 513
        /// </summary>
        MessageTooLarge_513 = 513,
        
        /// <summary>
        /// 580
        /// </summary>
        PreconditionFailure_580 = 580,
        
        /// <summary>
        /// 600
        /// </summary>
        BusyEverywhere_600 = 600,
        
        /// <summary>
        /// 603
        /// </summary>
        Decline_603 = 603,
        
        /// <summary>
        /// 604
        /// </summary>
        DoesNotExistAnywhere_604 = 604,
        
        /// <summary>
        /// 606
        /// </summary>
        NotAcceptable_606 = 606,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LatencyInfoPresentEnum {
        
        /// <summary>
        /// LATENCY_DISABLED
        /// </summary>
        LatencyDisabled = 0,
        
        /// <summary>
        /// RTP_EXT_HDR_NOT_EXIST_UE_TO_NW
        /// </summary>
        RtpExtensionHeaderNotExistUeToNw = 1,
        
        /// <summary>
        /// RTP_EXT_HDR_EXIST_UE_TO_NW
        /// </summary>
        RtpExtensionHeaderExistUeToNw = 2,
        
        /// <summary>
        /// RTP_EXT_HDR_NOT_EXIST_NW_TO_UE
        /// </summary>
        RtpExtensionHeaderNotExistNwToUe = 3,
        
        /// <summary>
        /// RTP_EXT_HDR_EXIST_NW_TO_UE
        /// </summary>
        RtpExtensionHeaderExistNwToUe = 4,

        // Written: the names IeQualcommRtpAudioVersion5 compares with (values above NoLatencyInfo carry the timestamp,
        // values above TsInfoPresent the TA/TO too); guess: they name the two lowest values.
        NoLatencyInfo = LatencyDisabled,
        TsInfoPresent = RtpExtensionHeaderNotExistUeToNw,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LossType {
        
        /// <summary>
        /// RTP_NETWORK_LOSS
        /// </summary>
        RtpNetworkLoss = 0,
        
        /// <summary>
        /// RTP_DISCARD
        /// </summary>
        RtpDiscard = 1,
        
        /// <summary>
        /// VDJ_ENQUEUE_DELAY
        /// </summary>
        VdjEnqueueDelay = 2,
        
        /// <summary>
        /// VDJ_RESET
        /// </summary>
        VdjReset = 3,
        
        /// <summary>
        /// VDJ_REASSEMBLY_FAILURE
        /// </summary>
        VdjReassemblyFailure = 4,
        
        /// <summary>
        /// VDJ_REDUNDANT
        /// </summary>
        VdjRedundant = 5,
        
        /// <summary>
        /// VDJ_OUT_OF_SYNC
        /// </summary>
        VdjOutOfSync = 6,
        
        /// <summary>
        /// VDJ_OUT_OF_ORDER
        /// </summary>
        VdjOutOfOrder = 7,
        
        /// <summary>
        /// QDJ_ENQUEUE_DELAY
        /// </summary>
        QdjEnqueueDelay = 8,
        
        /// <summary>
        /// QDJ_REDUNDANT
        /// </summary>
        QdjRedundant = 9,
        
        /// <summary>
        /// QDJ_OPTIMIZATION2
        /// </summary>
        QdjOptimization2 = 10,
        
        /// <summary>
        /// QDJ_UNDERRUN
        /// </summary>
        QdjUnderflow = 11,
        
        /// <summary>
        /// QDJ_RESET
        /// </summary>
        QdjReset = 12,
        
        /// <summary>
        /// QDJ_OUT_OF_ORDER
        /// </summary>
        QdjOutOfOrder = 13,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum Low2Incl {
        
        /// <summary>
        /// NOT_INCLUDED
        /// </summary>
        NotIncluded = 0,
        
        /// <summary>
        /// INCLUDED
        /// </summary>
        Included = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteAggregationLevel {
        
        /// <summary>
        /// Aggregation level 1
        /// </summary>
        Agg1 = 0,
        
        /// <summary>
        /// Aggregation level 2
        /// </summary>
        Agg2 = 1,
        
        /// <summary>
        /// Aggregation level 4
        /// </summary>
        Agg4 = 2,
        
        /// <summary>
        /// Aggregation level 8
        /// </summary>
        Agg8 = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteAllFail {
        
        /// <summary>
        /// No Pass (Decode Status field is undef)
        /// </summary>
        NoPassDecodeStatusFieldIsUndef = 0,
        
        /// <summary>
        /// Decode Status field is valid
        /// </summary>
        DecodeStatusFieldIsValid = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteBearerState {
        
        /// <summary>
        /// Bearer is inactive
        /// </summary>
        Inactive = 0,
        
        /// <summary>
        /// Bearer is active
        /// </summary>
        Active = 1,
        
        /// <summary>
        /// Bearer activation is pending
        /// </summary>
        ActivePending = 2,
        
        /// <summary>
        /// Bearer is being modified
        /// </summary>
        Modify = 3,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        EstablishRequest = 4,
        Originated = 5,
        EstablishAccepted = 6,
        Deactivate = 7,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteCellChangeType {
        
        /// <summary>
        /// Cell selection
        /// </summary>
        CellSelection = 0,
        
        /// <summary>
        /// Cell reselection
        /// </summary>
        CellReselection = 1,
        
        /// <summary>
        /// Cell Handoff
        /// </summary>
        CellHandoff = 2,
        
        /// <summary>
        /// Invalid
        /// </summary>
        Invalid = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteCerSize {
        
        /// <summary>
        /// CER-4-or-48 = 32 bits
        /// </summary>
        CerSize32 = 0,
        
        /// <summary>
        /// CER-8 = 64 bits
        /// </summary>
        CerSize64 = 1,
        
        /// <summary>
        /// CER-16 = 128 bits
        /// </summary>
        CerSize128 = 2,
        
        /// <summary>
        /// CER-32 = 256 bits
        /// </summary>
        CerSize256 = 3,
        
        /// <summary>
        /// CER-64 = 512 bits
        /// </summary>
        CerSize512 = 5,
        
        Reserved6 = 6,
        
        Reserved7 = 7,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteCyclicPrefix {
        
        /// <summary>
        /// Normal cyclic prefix
        /// </summary>
        Normal = 0,
        
        /// <summary>
        /// Extended cyclic prefix
        /// </summary>
        Extended = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteDciFormat {
        
        /// <summary>
        /// Format0: Used for scheduling of PUSCH in one UL cell
        /// </summary>
        Format0 = 0,
        
        /// <summary>
        /// Format1: Used for scheduling of one PDSCH codeword in one cell
        /// </summary>
        Format1 = 1,
        
        /// <summary>
        /// Format1A: Used for compact scheduling of one PDSCH codeword in one cell and for random access procedure initiated by PDCCH order
        /// </summary>
        Format1a = 2,
        
        /// <summary>
        /// Format1B: Used for compact scheduling of one PDSCH codeword in one cell with precoding information
        /// </summary>
        Format1b = 3,
        
        /// <summary>
        /// Format1C: Used for very compact scheduling of one PDSCH codeword in one cell (e.g. SIB message)
        /// </summary>
        Format1c = 4,
        
        /// <summary>
        /// Format1D: Used for compact scheduling of one PDSCH codeword in one cell with precoding and power offset information
        /// </summary>
        Format1d = 5,
        
        /// <summary>
        /// Format2: Used for scheduling of PDSCH to UEs configured in closed loop SU-MIMO mode
        /// </summary>
        Format2 = 6,
        
        /// <summary>
        /// Format2A: Used for scheduling of PDSCH to UEs configured in open loop SU-MIMO mode
        /// </summary>
        Format2a = 7,
        
        /// <summary>
        /// Format3: Used for the transmission of TPC commands for PUCCH and PUSCH with 2-bit power adjustments
        /// </summary>
        Format3 = 8,
        
        /// <summary>
        /// Format3A: Used for the transmission of TPC commands for PUCCH and PUSCH with single bit power adjustments
        /// </summary>
        Format3a = 9,
        
        Invalid1 = 10,
        
        Invalid2 = 11,
        
        Invalid3 = 12,
        
        Invalid4 = 13,
        
        Invalid5 = 14,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteDecodeStatus {
        
        /// <summary>
        /// CRNTI_
        /// </summary>
        CRnti = 0,
        
        /// <summary>
        /// SPS_CRNTI: This CRNTI code type scrambles downlink semipersistent scheduled transmissions and it has a fixed value of FFF1
        /// </summary>
        SpsCRnti = 1,
        
        /// <summary>
        /// PRNTI: This CRNTI code type scrambles paging messages and it has a fixed value of FFFE
        /// </summary>
        PRnti = 2,
        
        /// <summary>
        /// RA_RNTI: This type RNTI scrambles random access response messages
        /// </summary>
        RaRnti = 3,
        
        /// <summary>
        /// TEMP_CRNTI: This type of RNTI is used to descramble random access contention resolution messages
        /// </summary>
        TemporaryCRnti = 4,
        
        /// <summary>
        /// SI_RNTI: This type of RNTI has a fixed value of FFFF2 and is used to annotate system information messages on the DL-SCH
        /// </summary>
        SiRnti = 5,
        
        /// <summary>
        /// TPC_PUSCH_RNTI: This type of RNTI is provided to UE through RRC layer signaling and is used for setting the TPC commands for PUSCH
        /// </summary>
        TpcPuschRnti = 6,
        
        /// <summary>
        /// TPC_PUCCH_RNTI: This type of RNTI is provided to UE through RRC layer signaling and is used for setting the TPC commands for PUCCH
        /// </summary>
        TpcPucchRnti = 7,
        
        /// <summary>
        /// MBMS_: This RNTI has a fixed value of FFFD
        /// </summary>
        MbmsRnti = 8,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteDecodingOutcome {
        
        /// <summary>
        /// Nack
        /// </summary>
        Nack = 0,
        
        /// <summary>
        /// Ack
        /// </summary>
        Ack = 1,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Success = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteEarlyTerminationFlag {
        
        /// <summary>
        /// No
        /// </summary>
        No = 0,
        
        /// <summary>
        /// Yes
        /// </summary>
        Yes = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteEarlyTransportBlockDecodeTermination {
        
        /// <summary>
        /// No
        /// </summary>
        No = 0,
        
        /// <summary>
        /// Transport block decoding stopped due to CRC Failure
        /// </summary>
        TBDecodingStopCRCFailure = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteMacTbRntiType {
        
        RntiUsedToDecodeDedicatedUeDataInConnectedMode = 0,
        
        RntiToActivateSemipersistentScheduling = 1,
        
        RntiUsedToIdentifyPagingInformation = 2,
        
        RntiAssociatedWithPdcchCarryingRachResponse = 3,
        
        TemporaryRntiToDecodeMsg4ofTheRachProcedure = 4,
        
        RntiToIdentifySystemInformation = 5,
        
        RntiUsedToNotifyTheUeOfUlPowerControlInformation = 6,
        
        RntiUsedToNotifyTheUeOfUlPowerControlInformationForControlChannel = 7,
        
        RntiForCellSpecificMbmsOnPdschInEitherConnectedOrIdleState = 8,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteNasEmmState {
        
        /// <summary>
        /// EMM-NULL
        /// </summary>
        EmmNull = 0,
        
        /// <summary>
        /// EMM-DEREGISTERED
        /// </summary>
        EmmDeregistered = 1,
        
        /// <summary>
        /// EMM-REGISTERED-INITIATED
        /// </summary>
        EmmRegisteredInitiated = 2,
        
        /// <summary>
        /// EMM-REGISTERED
        /// </summary>
        EmmRegistered = 3,
        
        /// <summary>
        /// EMM-TRACKING_AREA-UPDATING-INITIATED
        /// </summary>
        EmmTrackingAreaUpdatingInitiated = 4,
        
        /// <summary>
        /// EMM-SERVICE-REQUEST-INITIATED
        /// </summary>
        EmmServiceRequestInitiated = 5,
        
        /// <summary>
        /// EMM-DEREGISTERED-INITIATED
        /// </summary>
        EmmDeregisteredInitiated = 6,
        
        /// <summary>
        /// EMM-INVALID-STATE
        /// </summary>
        EmmInvalidState = 7,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Deregistered = EmmDeregistered,
        RegisteredInitiated = EmmRegisteredInitiated,
        Registered = EmmRegistered,
        SgsAssociated = 8,
        TrackingAreaUpdatingInitiated = EmmTrackingAreaUpdatingInitiated,
        DeregisteredInitiated = EmmDeregisteredInitiated,
        NoCellAvailable = 9,
        CellNotSuitable = 10,
        ImsiUnknownLimitedScope = 11,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteNumberOfRxAntennas {
        
        /// <summary>
        /// One antenna
        /// </summary>
        OneAntenna = 0,
        
        /// <summary>
        /// Two antennas
        /// </summary>
        TwoAntennas = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteNumberOfTxAntennas {
        
        /// <summary>
        /// One antenna
        /// </summary>
        OneAntenna = 0,
        
        /// <summary>
        /// Two antennas
        /// </summary>
        TwoAntennas = 1,
        
        /// <summary>
        /// Four antennas
        /// </summary>
        FourAntennas = 2,
        
        /// <summary>
        /// Antenna count undefined
        /// </summary>
        AntennaUndefined = 3,

        /// <summary>
        /// Written: the name IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion1Or2 gives one antenna.
        /// </summary>
        One = OneAntenna,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LtePdcpConfigurationReason {
        
        /// <summary>
        /// Configuration
        /// </summary>
        Configuration = 1,
        
        /// <summary>
        /// Handover
        /// </summary>
        Handover = 2,
        
        /// <summary>
        /// RB Release
        /// </summary>
        RbRelease = 4,
        
        /// <summary>
        /// Radio Link Failure
        /// </summary>
        RadioLinkFailure = 8,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LtePdschModulationForStream {
        
        /// <summary>
        /// QPSK
        /// </summary>
        Qpsk = 0,
        
        /// <summary>
        /// 16QAM
        /// </summary>
        Modulation16Qam = 1,
        
        /// <summary>
        /// 64QAM
        /// </summary>
        Modulation64Qam = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LtePdschRntiType {
        
        /// <summary>
        /// C-RNTI
        /// </summary>
        CRnti = 0,
        
        /// <summary>
        /// SPS C-RNTI
        /// </summary>
        SpsCRnti = 1,
        
        /// <summary>
        /// P-RNTI
        /// </summary>
        PRnti = 2,
        
        /// <summary>
        /// RA-RNTI
        /// </summary>
        RaRnti = 3,
        
        /// <summary>
        /// Temporary C-RNTI
        /// </summary>
        TemporaryCRnti = 4,
        
        /// <summary>
        /// SI-RNTI
        /// </summary>
        SiRnti = 5,
        
        /// <summary>
        /// MBMS-RNTI
        /// </summary>
        MbmsRnti = 8,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LtePuschModOrder {
        
        /// <summary>
        /// BPSK
        /// </summary>
        ModulationBpsk = 0,
        
        /// <summary>
        /// QPSK
        /// </summary>
        ModulationQpsk = 1,
        
        /// <summary>
        /// 16QAM
        /// </summary>
        Modulation16Qam = 2,
        
        /// <summary>
        /// 64QAM
        /// </summary>
        Modulation64Qam = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteRadioBearerAction {
        
        /// <summary>
        /// Add radio bearer
        /// </summary>
        Add = 0,
        
        /// <summary>
        /// Modify radio bearer
        /// </summary>
        Modify = 1,
        
        /// <summary>
        /// Release radio bearer
        /// </summary>
        Release = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteRadioBearerMode {
        
        /// <summary>
        /// Acknowledged mode
        /// </summary>
        AM = 1,
        
        /// <summary>
        /// Unacknowledged mode
        /// </summary>
        UM = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteRadioBearerType {
        
        /// <summary>
        /// Signaling radio bearer
        /// </summary>
        Srb = 1,
        
        /// <summary>
        /// Data radio bearer
        /// </summary>
        Drb = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteReselectionCandidateRatType {
        
        /// <summary>
        /// LTE
        /// </summary>
        LTE = 0,
        
        /// <summary>
        /// UTRAN
        /// </summary>
        UTRAN = 1,
        
        /// <summary>
        /// GERAN
        /// </summary>
        GERAN = 2,
        
        /// <summary>
        /// CDMA 1X RTT
        /// </summary>
        CDMA1XRTT = 3,
        
        /// <summary>
        /// CDMA HRPD
        /// </summary>
        CDMAHRPD = 4,
        
        /// <summary>
        /// EUTRAN
        /// </summary>
        EUTRAN = 5,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteRlcConfigurationReason {
        
        /// <summary>
        /// Configuration
        /// </summary>
        Configuration = 1,
        
        /// <summary>
        /// Handover
        /// </summary>
        Handover = 2,
        
        /// <summary>
        /// RB Release
        /// </summary>
        RbRelease = 4,
        
        /// <summary>
        /// Radio Link Failure
        /// </summary>
        RadioLinkFailure = 8,
        
        /// <summary>
        /// eMBMS Validation Configuration
        /// </summary>
        eMBMSConfiguration = 16,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteRlcMode {
        
        /// <summary>
        /// UM1
        /// </summary>
        UM1 = 0,
        
        /// <summary>
        /// AM
        /// </summary>
        AM = 1,
        
        /// <summary>
        /// UM2
        /// </summary>
        UM2 = 2,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        AcknowledgedMode = AM,
        UnacknowledgedMode = UM1,
        TransparentMode = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteRlcRadioBearerAction {
        
        /// <summary>
        /// Add RB
        /// </summary>
        AddRb = 1,
        
        /// <summary>
        /// Modify RB
        /// </summary>
        ModifyRb = 2,
        
        /// <summary>
        /// Release RB
        /// </summary>
        ReleaseRb = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteRlcRadioBearerMode {
        
        /// <summary>
        /// Acknowledged mode
        /// </summary>
        Am = 1,
        
        /// <summary>
        /// Unacknowledged mode
        /// </summary>
        Um = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteRlcRadioBearerType {
        
        /// <summary>
        /// Signalling radio bearer
        /// </summary>
        Srb = 1,
        
        /// <summary>
        /// Data radio bearer
        /// </summary>
        Drb = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteSearchSpaceType {
        
        /// <summary>
        /// Common
        /// </summary>
        Common = 0,
        
        /// <summary>
        /// User Specific
        /// </summary>
        User = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteSpatialRank {
        
        /// <summary>
        /// Transmission using 1 layer (Rank 1)
        /// </summary>
        Rank1 = 0,
        
        /// <summary>
        /// Transmission using 2 layer (Rank 2)
        /// </summary>
        Rank2 = 1,
        
        /// <summary>
        /// Transmission using 3 layer (Rank 3)
        /// </summary>
        Rank3 = 2,
        
        /// <summary>
        /// Transmission using 4 layer (Rank 4)
        /// </summary>
        Rank4 = 3,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        RANK_3 = Rank3,
        RANK_0 = 4,
        RANK_2 = Rank2,
        RANK_1 = Rank1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteTransportBlockCrc {
        
        /// <summary>
        /// Fail
        /// </summary>
        Fail = 0,
        
        /// <summary>
        /// Pass
        /// </summary>
        Pass = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteUeMobilityState {
        
        /// <summary>
        /// Invalid
        /// </summary>
        Invalid = 0,
        
        /// <summary>
        /// Normal
        /// </summary>
        NormalMobility = 1,
        
        /// <summary>
        /// Medium
        /// </summary>
        MediumMobility = 2,
        
        /// <summary>
        /// High
        /// </summary>
        HighMobility = 3,
        
        /// <summary>
        /// Invalid2
        /// </summary>
        Invalid2 = 15,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum LteUplinkDedicatedSrsConfigurationDurationBit {
        
        /// <summary>
        /// SRS configured for single subframe
        /// </summary>
        Single = 0,
        
        /// <summary>
        /// SRS configured for indefinitely
        /// </summary>
        Indefinite = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum MacRenbebexLogicalChannelMode {
        
        /// <summary>
        /// Transparent mode
        /// </summary>
        TM = 0,
        
        /// <summary>
        /// Unacknowledge mode
        /// </summary>
        UM = 1,
        
        /// <summary>
        /// Acknowledge mode 
        /// </summary>
        AM = 2,
        
        /// <summary>
        /// Acknowledge mode for RLC Data PDUs
        /// </summary>
        AMData = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum MacRenbebexLogicalChannelType {
        
        /// <summary>
        /// BCCH
        /// </summary>
        BCCH = 0,
        
        /// <summary>
        /// PCCH
        /// </summary>
        PCCH = 1,
        
        /// <summary>
        /// CCCH
        /// </summary>
        CCCH = 2,
        
        /// <summary>
        /// DCCH
        /// </summary>
        DCCH = 3,
        
        /// <summary>
        /// CTCH
        /// </summary>
        CTCH = 4,
        
        /// <summary>
        /// DTCH
        /// </summary>
        DTCH = 5,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum MacHsdpaAction {
        
        /// <summary>
        /// HSDPA enabled
        /// </summary>
        HsStart = 0,
        
        /// <summary>
        /// HSDPA disabled
        /// </summary>
        HsStop = 1,
        
        /// <summary>
        /// HSDPA reconfiguration
        /// </summary>
        HsReconfig = 2,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Reset = 3,
        Stop = 4,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum MbsfnConfigAllocationPeriod {
        
        /// <summary>
        /// 1 radio frame
        /// </summary>
        _1RadioFrame = 0,
        
        /// <summary>
        /// 2 radio frames
        /// </summary>
        _2RadioFrames = 1,
        
        /// <summary>
        /// 4 radio frames
        /// </summary>
        _4RadioFrames = 2,
        
        /// <summary>
        /// 8 radio frames
        /// </summary>
        _8RadioFrames = 3,
        
        /// <summary>
        /// 16 radio frames
        /// </summary>
        _16RadioFrames = 4,
        
        /// <summary>
        /// 32 radio frames
        /// </summary>
        _32RadioFrames = 5,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum McchConfigAction {
        
        /// <summary>
        /// Unknown Action
        /// </summary>
        NoAction = 0,
        
        /// <summary>
        /// McchDeconfiguration state
        /// </summary>
        Deconfig = 1,
        
        /// <summary>
        /// McchConfiguration state
        /// </summary>
        Config = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum MediaType {
        
        /// <summary>
        /// sdp audio
        /// </summary>
        Audio = 0,
        
        /// <summary>
        /// sdp video
        /// </summary>
        Video = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum MessageIdentifier {
        
        /// <summary>
        /// SIP register message from IMS software
        /// </summary>
        ImsSipRegister = 1,
        
        /// <summary>
        /// SIP invite message from IMS software
        /// </summary>
        ImsSipInvite = 2,
        
        /// <summary>
        /// SIP prack message from IMS software
        /// </summary>
        ImsSipPrack = 3,
        
        /// <summary>
        /// SIP cancel message from IMS software
        /// </summary>
        ImsSipCancel = 4,
        
        /// <summary>
        /// SIP ack message from IMS software
        /// </summary>
        ImsSipAck = 5,
        
        /// <summary>
        /// SIP bye message from IMS software
        /// </summary>
        ImsSipBye = 6,
        
        /// <summary>
        /// SIP subscribe message from IMS software
        /// </summary>
        ImsSipSubscribe = 7,
        
        /// <summary>
        /// SIP notify message from IMS software
        /// </summary>
        ImsSipNotify = 8,
        
        /// <summary>
        /// SIP update message from IMS software
        /// </summary>
        ImsSipUpdate = 9,
        
        /// <summary>
        /// SIP refer message from IMS software
        /// </summary>
        ImsSipRefer = 10,
        
        /// <summary>
        /// SIP message from IMS software
        /// </summary>
        ImsSipMessage = 11,
        
        /// <summary>
        /// SIP info message from IMS software
        /// </summary>
        ImsSipInfo = 12,
        
        /// <summary>
        /// SIP publish message from IMS software
        /// </summary>
        ImsSipPublish = 13,
        
        /// <summary>
        /// SIP options message from IMS software
        /// </summary>
        ImsSipOptions = 14,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        INVITE_Request = 15,
        BYE_Request = 16,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum MidambleAllocMode {
        
        /// <summary>
        /// DEFAULT
        /// </summary>
        Default = 0,
        
        /// <summary>
        /// COMMON
        /// </summary>
        Common = 1,
        
        /// <summary>
        /// UE_SPEC
        /// </summary>
        UeSpecific = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum MidambleAllocModeEnum {
        
        /// <summary>
        /// DEFAULT
        /// </summary>
        DEFAULT = 0,
        
        /// <summary>
        /// COMMON
        /// </summary>
        COMMON = 1,
        
        /// <summary>
        /// UE_SPECIFIC
        /// </summary>
        UE_SPECIFIC = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum MirrorHopping {
        
        /// <summary>
        /// Mirroring disabled for slot 0
        /// </summary>
        DisabledForSlot0 = 0,
        
        /// <summary>
        /// Mirroring enabled for slot 0
        /// </summary>
        EnabledForSlot0 = 1,
        
        /// <summary>
        /// Mirroring disabled for slot 1
        /// </summary>
        DisabledForSlot1 = 2,
        
        /// <summary>
        /// Mirroring enabled for slot 1
        /// </summary>
        EnabledForSlot1 = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum ModulationType {
        
        /// <summary>
        /// BPSK
        /// </summary>
        ModulationBpsk = 0,
        
        /// <summary>
        /// QPSK
        /// </summary>
        ModulationQpsk = 1,
        
        /// <summary>
        /// 16QAM
        /// </summary>
        Modulation16Qam = 2,
        
        /// <summary>
        /// 64QAM
        /// </summary>
        Modulation64Qam = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum ModulationTypeEnum {
        
        /// <summary>
        /// QPSK
        /// </summary>
        QPSK = 0,
        
        /// <summary>
        /// 8PSK
        /// </summary>
        PSK8 = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum MonitorPattern {
        
        /// <summary>
        /// none
        /// </summary>
        None = 0,
        
        /// <summary>
        /// All POs are monitored
        /// </summary>
        AllOccacions = 1,
        
        /// <summary>
        /// Only per mod period boundary
        /// </summary>
        OnlyModificationBoundary = 2,
        
        /// <summary>
        /// CSG: no monitor (PO’s subframes unknown); NO_MONITOR_P0S, NO_MONITOR_P1
        /// </summary>
        NoMonitor = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum MsgType {
        
        /// <summary>
        /// Sender Report
        /// </summary>
        SenderReport = 0,
        
        /// <summary>
        /// Receiver Report
        /// </summary>
        ReceiverReport = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum MtchAction {
        
        /// <summary>
        /// DON’T MONITOR
        /// </summary>
        NotMonitor = 0,
        
        /// <summary>
        /// MONITOR
        /// </summary>
        Monitor = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum NeighborBlackListIndex {
        
        /// <summary>
        /// LTE_NSRCH_BLACK_LIST_INDEX0
        /// </summary>
        LTE_NSRCH_BLACK_LIST_INDEX0 = 0,
        
        /// <summary>
        /// LTE_NSRCH_BLACK_LIST_INDEX1
        /// </summary>
        LTE_NSRCH_BLACK_LIST_INDEX1 = 1,
        
        /// <summary>
        /// LTE_NSRCH_BLACK_LIST_INDEX2
        /// </summary>
        LTE_NSRCH_BLACK_LIST_INDEX2 = 2,
        
        /// <summary>
        /// LTE_NSRCH_BLACK_LIST_INDEX3
        /// </summary>
        LTE_NSRCH_BLACK_LIST_INDEX3 = 3,
        
        /// <summary>
        /// LTE_NSRCH_BLACK_LIST_INDEX_NONE
        /// </summary>
        LTE_NSRCH_BLACK_LIST_INDEX_NONE = 4,
        
        /// <summary>
        /// LTE_NSRCH_NO_BLACK_LIST_INDEX_NONE
        /// </summary>
        LTE_NSRCH_NO_BLACK_LIST_INDEX_NONE = 5,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum NewDlType {
        
        /// <summary>
        /// False
        /// </summary>
        False = 0,
        
        /// <summary>
        /// True
        /// </summary>
        True = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum NoYes {
        
        /// <summary>
        /// No
        /// </summary>
        No = 0,
        
        /// <summary>
        /// Yes
        /// </summary>
        Yes = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum NumEnbAntennas {
        
        /// <summary>
        /// Indicates that one or two antennas are being used at the eNB
        /// </summary>
        OneOrTwo = 0,
        
        /// <summary>
        /// Indicates that four antennas are being used at the eNB
        /// </summary>
        Four = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum NumRxAntennas {
        
        /// <summary>
        /// Indicates that one antenna has been enabled
        /// </summary>
        Antenna1 = 0,
        
        /// <summary>
        /// Indicates that two antennas have been enabled
        /// </summary>
        Antennas2 = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum NumberOfTransportBlocks {
        
        /// <summary>
        /// One transport block is enabled
        /// </summary>
        One = 0,
        
        /// <summary>
        /// Two transport blocks are enabled
        /// </summary>
        Two = 1,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Zero = 2,
        OneTransportBlock = 3,
        TwoTransportBlocks = 4,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum OffOn {
        
        /// <summary>
        /// Off
        /// </summary>
        Off = 0,
        
        /// <summary>
        /// On
        /// </summary>
        On = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum OffsetEnabledBit {
        
        /// <summary>
        /// Offset with value 0
        /// </summary>
        Offset0 = 0,
        
        /// <summary>
        /// Offset with value -1
        /// </summary>
        Offset1 = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum PaGainStateV1 {
        
        /// <summary>
        /// Low Gain State
        /// </summary>
        Low = 0,
        
        /// <summary>
        /// Mid Gain state
        /// </summary>
        Medium = 1,
        
        /// <summary>
        /// High Gain state
        /// </summary>
        High = 2,
        
        Undefined = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum PaGainStateV2 {
        
        /// <summary>
        /// GAIN_STATE0
        /// </summary>
        High = 0,
        
        /// <summary>
        /// GAIN_STATE1
        /// </summary>
        Medium1 = 1,
        
        /// <summary>
        /// GAIN_STATE2
        /// </summary>
        Medium2 = 2,
        
        /// <summary>
        /// GAIN_STATE3
        /// </summary>
        Low = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum PbchType {
        
        /// <summary>
        /// Corresponds to the serving cell initial acquisition
        /// </summary>
        Initial = 0,
        
        /// <summary>
        /// Corresponds to the Serving cell Update
        /// </summary>
        Serving = 1,
        
        /// <summary>
        /// Corresponds to the neighbor cells received with LTE_RRC_MEAS_RESULTS_IND (other neighbor list)
        /// </summary>
        Other = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum PccpchDetetionType {
        
        /// <summary>
        /// No TTI detection
        /// </summary>
        NoTTIDetectionNeeded = 0,
        
        /// <summary>
        /// Shallow TTI detection
        /// </summary>
        Shallow = 1,
        
        /// <summary>
        /// Deep TTI detection
        /// </summary>
        Deep = 2,
        
        /// <summary>
        /// Not defined
        /// </summary>
        NotUsed = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum PdschPa {
        
        /// <summary>
        /// Pa_MINUS_6_dB
        /// </summary>
        Minus6dB = 0,
        
        /// <summary>
        /// Pa_MINUS_4p7_dB to Pa_MINUS_7_dB
        /// </summary>
        Minus4p7To7dB = 1,
        
        /// <summary>
        /// Pa_MINUS_3_dB
        /// </summary>
        Minus3dB = 2,
        
        /// <summary>
        /// Pa_MINUS_1p77_dB
        /// </summary>
        Minus1p77dB = 3,
        
        /// <summary>
        /// Pa_0_dB
        /// </summary>
        Plus0dB = 4,
        
        /// <summary>
        /// Pa_1_dB
        /// </summary>
        Plus1dB = 5,
        
        /// <summary>
        /// Pa_2_dB
        /// </summary>
        Plus2dB = 6,
        
        /// <summary>
        /// Pa_3_dB
        /// </summary>
        Plus3dB = 7,
        
        /// <summary>
        /// Pa_FW_HYPOTHESIS
        /// </summary>
        PA_FW_HYPOTHESIS = 8,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum PduStatus {
        
        /// <summary>
        /// RLC ACTION
        /// </summary>
        PDU_DATA = 0,
        
        /// <summary>
        /// RLC CONTROL
        /// </summary>
        PDU_CTRL = 1,
        
        /// <summary>
        /// RLC INVALID
        /// </summary>
        PDU_INVALID = 2,
        
        /// <summary>
        /// RLC OUT OF RECEIVE WINDOW
        /// </summary>
        PDU_OUT_RX_WIN = 3,
        
        /// <summary>
        /// RLC FLOW CONTROL Dropped
        /// </summary>
        PDU_DROPPED_FC = 4,
        
        /// <summary>
        /// RLC UM PDU LOSS DUE TO SDU LOSS
        /// </summary>
        UM_PDU_DISCARDED = 5,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum PhichIncludedBit {
        
        /// <summary>
        /// Indicates if both of the following conditions are met
        /// </summary>
        NotIncluded = 0,
        
        /// <summary>
        /// Indicates if both of the following conditions are met
        /// </summary>
        Included = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum PhichValue {
        
        /// <summary>
        /// PHICH_NAK
        /// </summary>
        PhichNak = 0,
        
        /// <summary>
        /// PHICH_ACK
        /// </summary>
        PhichAck = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum PhrTrigger {
        
        /// <summary>
        /// PHR due to configuration change
        /// </summary>
        ConfigChange = 0,
        
        /// <summary>
        /// PHR due to periodic timer expiry
        /// </summary>
        PeriodicTimerExpiry = 1,
        
        /// <summary>
        /// PHR due to DL pathloss change
        /// </summary>
        DlPathlossChange = 2,
        
        /// <summary>
        /// PHR due to SAR trigger
        /// </summary>
        SarTrigger = 3,
        
        /// <summary>
        /// PHR due to power backoff trigger
        /// </summary>
        PowerBackupTrigger = 4,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum PhyChanType {
        
        /// <summary>
        /// PCCPCH
        /// </summary>
        PCCPCH = 0,
        
        /// <summary>
        /// SCCPCH
        /// </summary>
        SCCPCH = 1,
        
        /// <summary>
        /// PICH
        /// </summary>
        PICH = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum PictureCodingType {
        
        /// <summary>
        /// intra coded picture (I-picture)
        /// </summary>
        IntraCoded = 0,
        
        /// <summary>
        /// inter coded picture (P-frame or B-frame)
        /// </summary>
        InterCoded = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum PortEnabled {
        
        /// <summary>
        /// Reserved
        /// </summary>
        Reserved = 0,
        
        /// <summary>
        /// Indicates that port 7 only
        /// </summary>
        Port7Only = 1,
        
        /// <summary>
        /// Indicates that port 8 only
        /// </summary>
        port8Only = 2,
        
        /// <summary>
        /// Indicates that both ports 7 and 8
        /// </summary>
        Port7And8 = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum Present {
        
        /// <summary>
        /// Not Present
        /// </summary>
        NotPresent = 0,
        
        /// <summary>
        /// Present
        /// </summary>
        Present = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum PresentBit {
        
        /// <summary>
        /// Not Present
        /// </summary>
        NotPresent = 0,
        
        /// <summary>
        /// Present
        /// </summary>
        Present = 1,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Item1 = 2,
        Bit1 = 3,
        On = 4,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum PucchReportType {
        
        /// <summary>
        /// Type 1
        /// </summary>
        Type1 = 0,
        
        /// <summary>
        /// Type 2
        /// </summary>
        Type2 = 1,
        
        /// <summary>
        /// Type 3
        /// </summary>
        Type3 = 2,
        
        /// <summary>
        /// Type 4
        /// </summary>
        Type4 = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum PucchReportType2 {
        
        /// <summary>
        /// Reserved
        /// </summary>
        Reserved = 0,
        
        /// <summary>
        /// Type 1
        /// </summary>
        Type1 = 1,
        
        /// <summary>
        /// Type 2
        /// </summary>
        Type2 = 2,
        
        /// <summary>
        /// Type 3
        /// </summary>
        Type3 = 3,
        
        /// <summary>
        /// Type 4
        /// </summary>
        Type4 = 4,
        
        /// <summary>
        /// Type 0
        /// </summary>
        Type0 = 5,
        
        /// <summary>
        /// Type 5
        /// </summary>
        Type5 = 6,
        
        /// <summary>
        /// Type 6
        /// </summary>
        Type6 = 7,
        
        /// <summary>
        /// Type 7
        /// </summary>
        Type7 = 8,
        
        /// <summary>
        /// Type 8
        /// </summary>
        Type8 = 9,
        
        /// <summary>
        /// Type 9
        /// </summary>
        Type9 = 10,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum PucchReportingMode {
        
        /// <summary>
        /// Mode 1-0
        /// </summary>
        MODE_1_0 = 0,
        
        /// <summary>
        /// Mode 1-1
        /// </summary>
        MODE_1_1 = 1,
        
        /// <summary>
        /// Mode 2-0
        /// </summary>
        MODE_2_0 = 2,
        
        /// <summary>
        /// Mode 2-1
        /// </summary>
        MODE_2_1 = 3,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Mode10 = MODE_1_0,
        Mode11 = MODE_1_1,
        Mode20 = MODE_2_0,
        Mode21 = MODE_2_1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum PucchReportingSubmode {
        
        /// <summary>
        /// Invalid
        /// </summary>
        Invalid = 0,
        
        /// <summary>
        /// SubMode 1
        /// </summary>
        SubMode1 = 1,
        
        /// <summary>
        /// SubMode 2
        /// </summary>
        SubMode2 = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum PucchTxFormatType {
        
        /// <summary>
        /// Format1
        /// </summary>
        Format1 = 0,
        
        /// <summary>
        /// Format1a
        /// </summary>
        Format1a = 1,
        
        /// <summary>
        /// Format1b
        /// </summary>
        Format1b = 2,
        
        /// <summary>
        /// Format2
        /// </summary>
        Format2 = 3,
        
        /// <summary>
        /// Format2a
        /// </summary>
        Format2a = 4,
        
        /// <summary>
        /// Format2b
        /// </summary>
        Format2b = 5,
        
        /// <summary>
        /// Format not applicable
        /// </summary>
        FormatNA = 6,
        
        /// <summary>
        /// Invalid parameters
        /// </summary>
        Invalid = 7,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum PuschEnable64Qam {
        
        /// <summary>
        /// No 64-QAM is allowed
        /// </summary>
        No64QamIsAllowed = 0,
        
        /// <summary>
        /// Indicates that 64-QAM is enabled
        /// </summary>
        IndicatesThat64QamIsEnabled = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum PuschHoppingMode {
        
        /// <summary>
        /// Inter-subframe
        /// </summary>
        InterSubframe = 0,
        
        /// <summary>
        /// Intra and inter subframe
        /// </summary>
        IntraAndInterSubframe = 1,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum PuschReportingMode {
        
        /// <summary>
        /// Mode 1-2
        /// </summary>
        MODE_APERIODIC_RM12 = 0,
        
        /// <summary>
        /// Mode 2-0
        /// </summary>
        MODE_APERIODIC_RM20 = 1,
        
        /// <summary>
        /// Mode 2-2
        /// </summary>
        MODE_APERIODIC_RM22 = 2,
        
        /// <summary>
        /// Mode 3-0 
        /// </summary>
        MODE_APERIODIC_RM30 = 3,
        
        /// <summary>
        /// Mode 3-1
        /// </summary>
        MODE_APERIODIC_RM31 = 4,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum PuschTxType {
        
        /// <summary>
        /// Semi-Persistent Scheduling (SPS)
        /// </summary>
        SemiPersistent = 0,
        
        /// <summary>
        /// Dynamic
        /// </summary>
        Dynamic = 1,
        
        /// <summary>
        /// RACH Message 3
        /// </summary>
        RachMsg3 = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum PwrChannelType {
        
        /// <summary>
        /// NONE
        /// </summary>
        None = 0,
        
        /// <summary>
        /// UPPCH
        /// </summary>
        Uppch = 1,
        
        /// <summary>
        /// PRACH
        /// </summary>
        Prach = 2,
        
        /// <summary>
        /// DPCH
        /// </summary>
        Dpch = 3,
        
        /// <summary>
        /// ERUCCH
        /// </summary>
        Erucch = 4,
        
        /// <summary>
        /// EUCCH
        /// </summary>
        Eucch = 5,
        
        /// <summary>
        /// EPUCH
        /// </summary>
        Epuch = 6,
        
        /// <summary>
        /// HSSICH
        /// </summary>
        Hssich = 7,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum QChatFailureReason {
        
        /// <summary>
        /// Reserved
        /// </summary>
        Reserved = 0,
        
        /// <summary>
        /// Unsupported
        /// </summary>
        Unsupported = 1,
        
        /// <summary>
        /// No Targets Available
        /// </summary>
        NoTargetsAvailable = 2,
        
        /// <summary>
        /// No reply
        /// </summary>
        NoReply = 3,
        
        /// <summary>
        /// All Targets Reject
        /// </summary>
        AllTargetsReject = 4,
        
        /// <summary>
        /// Unknown User
        /// </summary>
        UnknownUser = 5,
        
        /// <summary>
        /// Invalid conference ID
        /// </summary>
        InvalidConferenceID = 6,
        
        /// <summary>
        /// Invalid address
        /// </summary>
        InvalidAddress = 7,
        
        /// <summary>
        /// Unknown call
        /// </summary>
        UnknownCall = 8,
        
        /// <summary>
        /// Network Delay or Timeout
        /// </summary>
        NetworkDelayOrTimeout = 9,
        
        /// <summary>
        /// No Privilege
        /// </summary>
        NoPrivilege = 10,
        
        /// <summary>
        /// Vocoder Incompatible
        /// </summary>
        VocoderIncompatible = 11,
        
        /// <summary>
        /// Version Not Supported
        /// </summary>
        VersionNotSupported = 12,
        
        /// <summary>
        /// No Resources Available
        /// </summary>
        NoResourcesAvailable = 13,
        
        /// <summary>
        /// Invalid Opcode
        /// </summary>
        InvalidOpcode = 14,
        
        /// <summary>
        /// Bad Syntax
        /// </summary>
        BadSyntax = 15,
        
        /// <summary>
        /// Unexpected message
        /// </summary>
        UnexpectedMessage = 16,
        
        /// <summary>
        /// Busy
        /// </summary>
        Busy = 17,
        
        /// <summary>
        /// Call Not Running
        /// </summary>
        CallNotRunning = 18,
        
        /// <summary>
        /// No Targets Registered
        /// </summary>
        NoTargetsRegistered = 19,
        
        /// <summary>
        /// Not a Member
        /// </summary>
        NotAMember = 20,
        
        /// <summary>
        /// Limits Exceeded
        /// </summary>
        LimitsExceeded = 21,
        
        /// <summary>
        /// Insufficient Resources for QoS
        /// </summary>
        InsufficientResourcesForQoS = 22,
        
        /// <summary>
        /// Foreign Dispatch Targets
        /// </summary>
        ForeignDispatchTargets = 23,
        
        /// <summary>
        /// No Call Type Capability
        /// </summary>
        NoCallTypeCapability = 24,
        
        /// <summary>
        /// Alert Successful, Text Dropped
        /// </summary>
        AlertSuccessfulTextDropped = 25,
        
        /// <summary>
        /// System Error
        /// </summary>
        SystemError = 26,
        
        /// <summary>
        /// Already a Member
        /// </summary>
        AlreadyAMember = 27,
        
        /// <summary>
        /// Talk Group Permission Denied
        /// </summary>
        TalkGroupPermissionDenied = 28,
        
        /// <summary>
        /// No multicast resources
        /// </summary>
        NoMulticastResources = 29,
        
        /// <summary>
        /// Insufficient bandwidth
        /// </summary>
        InsufficientBandwidth = 30,
    }

    [Serializable()]
    public enum QChatIncallMediaStatus {
        
        /// <summary>
        /// QCHAT_INCALL_MEDIA_START
        /// </summary>
        Start = 0,
        
        /// <summary>
        /// QCHAT_INCALL_MEDIA_PSTARTED
        /// </summary>
        PlayoutStarted = 1,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        MediaBegin = 2,
    }

    [Serializable()]
    public enum QChatIncallPTTStatus {
        
        /// <summary>
        /// QCHAT_INCALL_PTT_START
        /// </summary>
        Start = 0,
        
        /// <summary>
        /// QCHAT_INCALL_PTT_END
        /// </summary>
        End = 1,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Request = 2,
    }

    [Serializable()]
    public enum QChatInitialMediaStatus {
        
        /// <summary>
        /// QCHAT_INIT_MEDIA_START
        /// </summary>
        Start = 0,
        
        /// <summary>
        /// QCHAT_INIT_MEDIA_PSTARTED
        /// </summary>
        PlayoutStarted = 1,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        None = 2,
    }

    [Serializable()]
    public enum QChatInitialPTTStatus {
        
        /// <summary>
        /// QCHAT_INIT_PTT_START
        /// </summary>
        Start = 0,
        
        /// <summary>
        /// QCHAT_INIT_PTT_END
        /// </summary>
        End = 1,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        On = 2,
        Off = 3,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
    public enum QChatLocationType {
        
        /// <summary>
        /// QCHAT_MOB_WITH_HRPD
        /// </summary>
        Evdo = 0,
        
        /// <summary>
        /// QCHAT_MOB_WITH_1XRTT
        /// </summary>
        Cdma1xRtt = 1,
        
        /// <summary>
        /// QCHAT_MOB_WITH_UMTS
        /// </summary>
        Wcdma = 2,
        
        /// <summary>
        /// QCHAT_MOB_WITH_LTE
        /// </summary>
        Lte = 4,
        
        /// <summary>
        /// QCHAT_MOB_WITH_XMLQAPP
        /// </summary>
        Cdma1xRttQchatDownloadableApp = 7,
    }
}
