namespace NORRIRA.Decoder.Messages.L3Eps
{
    // The LTE RRC enumerations (3GPP TS 36.331, ASN.1 ENUMERATED) that this part's IEs decode and no file held, written from
    // their ASN.1: each member has the value of its place in the ASN.1 list, as the decoders cast the bits they read.

    // CQI-ReportModeAperiodic ::= ENUMERATED {rm12, rm20, rm22, rm30, rm31, spare3, spare2, spare1}
    public enum CQI_ReportModeAperiodic
    {
        rm12 = 0,
        rm20 = 1,
        rm22 = 2,
        rm30 = 3,
        rm31 = 4,
        spare3 = 5,
        spare2 = 6,
        spare1 = 7,
    }

    // FilterCoefficient ::= ENUMERATED {fc0..fc9, fc11, fc13, fc15, fc17, fc19, spare1, ...}
    public enum FilterCoefficient
    {
        fc0 = 0,
        fc1 = 1,
        fc2 = 2,
        fc3 = 3,
        fc4 = 4,
        fc5 = 5,
        fc6 = 6,
        fc7 = 7,
        fc8 = 8,
        fc9 = 9,
        fc11 = 10,
        fc13 = 11,
        fc15 = 12,
        fc17 = 13,
        fc19 = 14,
        spare1 = 15,
        // The names that 267's text tables give the same values.
        FC0 = 0,
        FC1 = 1,
        FC2 = 2,
        FC3 = 3,
        FC4 = 4,
        FC5 = 5,
        FC6 = 6,
        FC7 = 7,
        FC8 = 8,
        FC9 = 9,
        FC10 = 10,
        FC11 = 11,
        FC12 = 12,
        FC13 = 13,
        FC14 = 14,
        FC15 = 15,
    }

    // UL-CyclicPrefixLength ::= ENUMERATED {len1, len2}
    public enum UL_CyclicPrefixLength
    {
        len1 = 0,
        len2 = 1,
    }

    // SN-FieldLength ::= ENUMERATED {size5, size10}
    public enum SN_FieldLength
    {
        size5 = 0,
        size10 = 1,
    }

    // ReportInterval ::= ENUMERATED {ms120, ms240, ms480, ms640, ms1024, ms2048, ms5120, ms10240, min1, min6, min12, min30, min60, spare3, spare2, spare1}
    public enum ReportInterval
    {
        ms120 = 0,
        ms240 = 1,
        ms480 = 2,
        ms640 = 3,
        ms1024 = 4,
        ms2048 = 5,
        ms5120 = 6,
        ms10240 = 7,
        min1 = 8,
        min6 = 9,
        min12 = 10,
        min30 = 11,
        min60 = 12,
        spare3 = 13,
        spare2 = 14,
        spare1 = 15,
    }

    // Q-OffsetRange ::= ENUMERATED {dB-24, dB-22, ..., dB-1, dB0, dB1, ..., dB22, dB24}
    public enum Q_OffsetRange
    {
        dBminus24 = 0,
        dBminus22 = 1,
        dBminus20 = 2,
        dBminus18 = 3,
        dBminus16 = 4,
        dBminus14 = 5,
        dBminus12 = 6,
        dBminus10 = 7,
        dBminus8 = 8,
        dBminus6 = 9,
        dBminus5 = 10,
        dBminus4 = 11,
        dBminus3 = 12,
        dBminus2 = 13,
        dBminus1 = 14,
        dB0 = 15,
        dB1 = 16,
        dB2 = 17,
        dB3 = 18,
        dB4 = 19,
        dB5 = 20,
        dB6 = 21,
        dB8 = 22,
        dB10 = 23,
        dB12 = 24,
        dB14 = 25,
        dB16 = 26,
        dB18 = 27,
        dB20 = 28,
        dB22 = 29,
        dB24 = 30,
        // The names that 267's text tables give the same values.
        Q_OffsetRange0 = 0,
        Q_OffsetRange1 = 1,
        Q_OffsetRange2 = 2,
        Q_OffsetRange3 = 3,
        Q_OffsetRange4 = 4,
        Q_OffsetRange5 = 5,
        Q_OffsetRange6 = 6,
        Q_OffsetRange7 = 7,
        Q_OffsetRange8 = 8,
        Q_OffsetRange9 = 9,
        Q_OffsetRange10 = 10,
        Q_OffsetRange11 = 11,
        Q_OffsetRange12 = 12,
        Q_OffsetRange13 = 13,
        Q_OffsetRange14 = 14,
        Q_OffsetRange15 = 15,
        Q_OffsetRange16 = 16,
        Q_OffsetRange17 = 17,
        Q_OffsetRange18 = 18,
        Q_OffsetRange19 = 19,
        Q_OffsetRange20 = 20,
        Q_OffsetRange21 = 21,
        Q_OffsetRange22 = 22,
        Q_OffsetRange23 = 23,
        Q_OffsetRange24 = 24,
        Q_OffsetRange25 = 25,
        Q_OffsetRange26 = 26,
        Q_OffsetRange27 = 27,
        Q_OffsetRange28 = 28,
        Q_OffsetRange29 = 29,
        Q_OffsetRange30 = 30,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Dbminus24 = dBminus24,
        Dbminus22 = dBminus22,
        Dbminus20 = dBminus20,
        Dbminus18 = dBminus18,
        Dbminus16 = dBminus16,
        Dbminus14 = dBminus14,
        Dbminus12 = dBminus12,
        Dbminus10 = dBminus10,
        Dbminus8 = dBminus8,
        Dbminus6 = dBminus6,
        Dbminus5 = dBminus5,
        Dbminus4 = dBminus4,
        Dbminus3 = dBminus3,
        Dbminus2 = dBminus2,
        Dbminus1 = dBminus1,
        Db0 = dB0,
        Db1 = dB1,
        Db2 = dB2,
        Db3 = dB3,
        Db4 = dB4,
        Db5 = dB5,
        Db6 = dB6,
        Db8 = dB8,
        Db10 = dB10,
        Db12 = dB12,
        Db14 = dB14,
        Db16 = dB16,
        Db18 = dB18,
        Db20 = dB20,
        Db22 = dB22,
        Db24 = dB24,
    }

    // T-Reordering ::= ENUMERATED {ms0, ms5, ..., ms100, ms110, ..., ms200, spare1}
    public enum T_Reordering
    {
        ms0 = 0,
        ms5 = 1,
        ms10 = 2,
        ms15 = 3,
        ms20 = 4,
        ms25 = 5,
        ms30 = 6,
        ms35 = 7,
        ms40 = 8,
        ms45 = 9,
        ms50 = 10,
        ms55 = 11,
        ms60 = 12,
        ms65 = 13,
        ms70 = 14,
        ms75 = 15,
        ms80 = 16,
        ms85 = 17,
        ms90 = 18,
        ms95 = 19,
        ms100 = 20,
        ms110 = 21,
        ms120 = 22,
        ms130 = 23,
        ms140 = 24,
        ms150 = 25,
        ms160 = 26,
        ms170 = 27,
        ms180 = 28,
        ms190 = 29,
        ms200 = 30,
        spare1 = 31,
    }

    // T-StatusProhibit ::= ENUMERATED {ms0, ms5, ..., ms250, ms300, ms350, ms400, ms450, ms500, spare8..spare1}
    public enum T_StatusProhibit
    {
        ms0 = 0,
        ms5 = 1,
        ms10 = 2,
        ms15 = 3,
        ms20 = 4,
        ms25 = 5,
        ms30 = 6,
        ms35 = 7,
        ms40 = 8,
        ms45 = 9,
        ms50 = 10,
        ms55 = 11,
        ms60 = 12,
        ms65 = 13,
        ms70 = 14,
        ms75 = 15,
        ms80 = 16,
        ms85 = 17,
        ms90 = 18,
        ms95 = 19,
        ms100 = 20,
        ms105 = 21,
        ms110 = 22,
        ms115 = 23,
        ms120 = 24,
        ms125 = 25,
        ms130 = 26,
        ms135 = 27,
        ms140 = 28,
        ms145 = 29,
        ms150 = 30,
        ms155 = 31,
        ms160 = 32,
        ms165 = 33,
        ms170 = 34,
        ms175 = 35,
        ms180 = 36,
        ms185 = 37,
        ms190 = 38,
        ms195 = 39,
        ms200 = 40,
        ms205 = 41,
        ms210 = 42,
        ms215 = 43,
        ms220 = 44,
        ms225 = 45,
        ms230 = 46,
        ms235 = 47,
        ms240 = 48,
        ms245 = 49,
        ms250 = 50,
        ms300 = 51,
        ms350 = 52,
        ms400 = 53,
        ms450 = 54,
        ms500 = 55,
        spare8 = 56,
        spare7 = 57,
        spare6 = 58,
        spare5 = 59,
        spare4 = 60,
        spare3 = 61,
        spare2 = 62,
        spare1 = 63,
    }

    // T-PollRetransmit ::= ENUMERATED {ms5, ms10, ..., ms250, ms300, ms350, ms400, ms450, ms500, spare9..spare1}
    public enum T_PollRetransmit
    {
        ms5 = 0,
        ms10 = 1,
        ms15 = 2,
        ms20 = 3,
        ms25 = 4,
        ms30 = 5,
        ms35 = 6,
        ms40 = 7,
        ms45 = 8,
        ms50 = 9,
        ms55 = 10,
        ms60 = 11,
        ms65 = 12,
        ms70 = 13,
        ms75 = 14,
        ms80 = 15,
        ms85 = 16,
        ms90 = 17,
        ms95 = 18,
        ms100 = 19,
        ms105 = 20,
        ms110 = 21,
        ms115 = 22,
        ms120 = 23,
        ms125 = 24,
        ms130 = 25,
        ms135 = 26,
        ms140 = 27,
        ms145 = 28,
        ms150 = 29,
        ms155 = 30,
        ms160 = 31,
        ms165 = 32,
        ms170 = 33,
        ms175 = 34,
        ms180 = 35,
        ms185 = 36,
        ms190 = 37,
        ms195 = 38,
        ms200 = 39,
        ms205 = 40,
        ms210 = 41,
        ms215 = 42,
        ms220 = 43,
        ms225 = 44,
        ms230 = 45,
        ms235 = 46,
        ms240 = 47,
        ms245 = 48,
        ms250 = 49,
        ms300 = 50,
        ms350 = 51,
        ms400 = 52,
        ms450 = 53,
        ms500 = 54,
        spare9 = 55,
        spare8 = 56,
        spare7 = 57,
        spare6 = 58,
        spare5 = 59,
        spare4 = 60,
        spare3 = 61,
        spare2 = 62,
        spare1 = 63,
    }

    // PollPDU ::= ENUMERATED {p4, p8, p16, p32, p64, p128, p256, pInfinity}
    public enum PollPDU
    {
        p4 = 0,
        p8 = 1,
        p16 = 2,
        p32 = 3,
        p64 = 4,
        p128 = 5,
        p256 = 6,
        pInfinity = 7,
    }

    // PollByte ::= ENUMERATED {kB25, kB50, ..., kB3000, kBinfinity, spare1}
    public enum PollByte
    {
        kB25 = 0,
        kB50 = 1,
        kB75 = 2,
        kB100 = 3,
        kB125 = 4,
        kB250 = 5,
        kB375 = 6,
        kB500 = 7,
        kB750 = 8,
        kB1000 = 9,
        kB1250 = 10,
        kB1500 = 11,
        kB2000 = 12,
        kB3000 = 13,
        kBinfinity = 14,
        spare1 = 15,
    }

    // TimeToTrigger ::= ENUMERATED {ms0, ms40, ms64, ms80, ms100, ms128, ms160, ms256, ms320, ms480, ms512, ms640, ms1024, ms1280, ms2560, ms5120}
    public enum TimeToTrigger
    {
        MS0 = 0,
        MS40 = 1,
        MS64 = 2,
        MS80 = 3,
        MS100 = 4,
        MS128 = 5,
        MS160 = 6,
        MS256 = 7,
        MS320 = 8,
        MS480 = 9,
        MS512 = 10,
        MS640 = 11,
        MS1024 = 12,
        MS1280 = 13,
        MS2560 = 14,
        MS5120 = 15,
    }

    // TimeAlignmentTimer ::= ENUMERATED {sf500, sf750, sf1280, sf1920, sf2560, sf5120, sf10240, infinity}
    public enum TimeAlignmentTimer
    {
        sf500 = 0,
        sf750 = 1,
        sf1280 = 2,
        sf1920 = 3,
        sf2560 = 4,
        sf5120 = 5,
        sf10240 = 6,
        infinity = 7,
    }

    // SupportedBandUTRA-TDD768 ::= ENUMERATED {a, b, c, ..., p}
    public enum SupportedBandUTRA_TDD768
    {
        a = 0,
        b = 1,
        c = 2,
        d = 3,
        e = 4,
        f = 5,
        g = 6,
        h = 7,
        i = 8,
        j = 9,
        k = 10,
        l = 11,
        m = 12,
        n = 13,
        o = 14,
        p = 15,
        // The names that 267's text tables give the same values.
        B1 = 0,
        B2 = 1,
        B3 = 2,
        B4 = 3,
        B5 = 4,
        B6 = 5,
        B7 = 6,
        B8 = 7,
        B9 = 8,
        B10 = 9,
        B11 = 10,
        B12 = 11,
        B13 = 12,
        B14 = 13,
        B15 = 14,
        B16 = 15,
    }

    // SupportedBandUTRA-TDD384 ::= ENUMERATED {a, b, c, ..., p}
    public enum SupportedBandUTRA_TDD384
    {
        band_a = 0,
        band_b = 1,
        band_c = 2,
        band_d = 3,
        band_e = 4,
        band_f = 5,
        band_g = 6,
        band_h = 7,
        band_i = 8,
        band_j = 9,
        band_k = 10,
        band_l = 11,
        band_m = 12,
        band_n = 13,
        band_o = 14,
        band_p = 15,
    }

    // SupportedBandUTRA-TDD128 ::= ENUMERATED {a, b, c, ..., p}
    public enum SupportedBandUTRA_TDD128
    {
        a = 0,
        b = 1,
        c = 2,
        d = 3,
        e = 4,
        f = 5,
        g = 6,
        h = 7,
        i = 8,
        j = 9,
        k = 10,
        l = 11,
        m = 12,
        n = 13,
        o = 14,
        p = 15,
    }

    // SupportedBandUTRA-FDD ::= ENUMERATED {bandI, ..., bandXVI, ..., bandXVII-8a0, ..., bandXXVI-8a0, ...} (after the extension marker the values continue from 16)
    public enum SupportedBandUTRA_FDD
    {
        bandI = 0,
        bandII = 1,
        bandIII = 2,
        bandIV = 3,
        bandV = 4,
        bandVI = 5,
        bandVII = 6,
        bandVIII = 7,
        bandIX = 8,
        bandX = 9,
        bandXI = 10,
        bandXII = 11,
        bandXIII = 12,
        bandXIV = 13,
        bandXV = 14,
        bandXVI = 15,
        bandXVII_8a0 = 16,
        bandXVIII_8a0 = 17,
        bandXIX_8a0 = 18,
        bandXX_8a0 = 19,
        bandXXI_8a0 = 20,
        bandXXII_8a0 = 21,
        bandXXIII_8a0 = 22,
        bandXXIV_8a0 = 23,
        bandXXV_8a0 = 24,
        bandXXVI_8a0 = 25,
    }

    // SupportedBandGERAN ::= ENUMERATED {gsm450, gsm480, gsm710, gsm750, gsm810, gsm850, gsm900P, gsm900E, gsm900R, gsm1800, gsm1900, spare5..spare1, ...}
    public enum SupportedBandGERAN
    {
        gsm450 = 0,
        gsm480 = 1,
        gsm710 = 2,
        gsm750 = 3,
        gsm810 = 4,
        gsm850 = 5,
        gsm900P = 6,
        gsm900E = 7,
        gsm900R = 8,
        gsm1800 = 9,
        gsm1900 = 10,
        spare5 = 11,
        spare4 = 12,
        spare3 = 13,
        spare2 = 14,
        spare1 = 15,
    }

    // SIB-Type ::= ENUMERATED {sibType3, ..., sibType11, sibType12-v920, sibType13-v920, sibType14-v1130, sibType15-v1130, sibType16-v1130, spare2, spare1, ...}
    public enum SIB_Type
    {
        sibType3 = 0,
        sibType4 = 1,
        sibType5 = 2,
        sibType6 = 3,
        sibType7 = 4,
        sibType8 = 5,
        sibType9 = 6,
        sibType10 = 7,
        sibType11 = 8,
        sibType12_v920 = 9,
        sibType13_v920 = 10,
        sibType14_v1130 = 11,
        sibType15_v1130 = 12,
        sibType16_v1130 = 13,
        spare2 = 14,
        spare1 = 15,
    }

    // RAT-Type ::= ENUMERATED {eutra, utra, geran-cs, geran-ps, cdma2000-1XRTT, spare3, spare2, spare1, ...}
    public enum RAT_Type
    {
        eutra = 0,
        utra = 1,
        geran_cs = 2,
        geran_ps = 3,
        cdma2000_1XRTT = 4,
        spare3 = 5,
        spare2 = 6,
        spare1 = 7,
    }

    // PreambleTransMax ::= ENUMERATED {n3, n4, n5, n6, n7, n8, n10, n20, n50, n100, n200}
    public enum PreambleTransMax
    {
        N3 = 0,
        N4 = 1,
        N5 = 2,
        N6 = 3,
        N7 = 4,
        N8 = 5,
        N10 = 6,
        N20 = 7,
        N50 = 8,
        N100 = 9,
        N200 = 10,
    }

    // MeasCycleSCell-r10 ::= ENUMERATED {sf160, sf256, sf320, sf512, sf640, sf1024, sf1280, spare1}
    public enum MeasCycleSCell_r10
    {
        sf160 = 0,
        sf256 = 1,
        sf320 = 2,
        sf512 = 3,
        sf640 = 4,
        sf1024 = 5,
        sf1280 = 6,
        spare1 = 7,
    }

    // MIMO-CapabilityDL-r10 ::= ENUMERATED {twoLayers, fourLayers, eightLayers}
    public enum MIMO_CapabilityDL_r10
    {
        twoLayers = 0,
        fourLayers = 1,
        eightLayers = 2,
    }

    // MIMO-CapabilityUL-r10 ::= ENUMERATED {twoLayers, fourLayers}
    public enum MIMO_CapabilityUL_r10
    {
        twoLayers = 0,
        fourLayers = 1,
    }

    // LoggingInterval-r10 ::= ENUMERATED {ms1280, ms2560, ms5120, ms10240, ms20480, ms30720, ms40960, ms61440}
    public enum LoggingInterval_r10
    {
        ms1280 = 0,
        ms2560 = 1,
        ms5120 = 2,
        ms10240 = 3,
        ms20480 = 4,
        ms30720 = 5,
        ms40960 = 6,
        ms61440 = 7,
    }

    // LoggingDuration-r10 ::= ENUMERATED {min10, min20, min40, min60, min90, min120, spare2, spare1}
    public enum LoggingDuration_r10
    {
        min10 = 0,
        min20 = 1,
        min40 = 2,
        min60 = 3,
        min90 = 4,
        min120 = 5,
        spare2 = 6,
        spare1 = 7,
    }

    // ReleaseCause ::= ENUMERATED {loadBalancingTAUrequired, other, cs-FallbackHighPriority-v1020, spare1}
    public enum ReleaseCause
    {
        loadBalancingTAUrequired = 0,
        other = 1,
        cs_FallbackHighPriority_v1020 = 2,
        spare1 = 3,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        LoadBalancingTAUrequired = loadBalancingTAUrequired,
        Other = other,
        Redirection = 4,
        Unspecified = 5,
    }

    // The keys under which the RRC messages stand beneath their channel messages: each message's index in the c1 CHOICE of
    // UL-DCCH-MessageType and DL-DCCH-MessageType (3GPP TS 36.331), as its siblings' plain numbers are.
    public enum EpsRrcUplinkDcchMessageTypes
    {
        CsfbParametersRequestCDMA2000 = 0,
        MeasurementReport = 1,
        RRCConnectionReconfigurationComplete = 2,
        RRCConnectionReestablishmentComplete = 3,
        RRCConnectionSetupComplete = 4,
        SecurityModeComplete = 5,
        SecurityModeFailure = 6,
        UECapabilityInformation = 7,
        ULHandoverPreparationTransfer = 8,
        ULInformationTransfer = 9,
        CounterCheckResponse = 10,
        UEInformationResponse = 11,
        ProximityIndication = 12,
        RNReconfigurationComplete = 13,
        MBMSCountingResponse = 14,
        InterFreqRSTDMeasurementIndication = 15,
    }

    public enum EpsRrcDownlinkDcchMessageTypes
    {
        CsfbParametersResponseCDMA2000 = 0,
        DLInformationTransfer = 1,
        HandoverFromEUTRAPreparationRequest = 2,
        MobilityFromEUTRACommand = 3,
        RRCConnectionReconfiguration = 4,
        RRCConnectionRelease = 5,
        SecurityModeCommand = 6,
        UECapabilityEnquiry = 7,
        CounterCheck = 8,
        UEInformationRequest = 9,
        LoggedMeasurementConfiguration = 10,
        RNReconfiguration = 11,
    }

    // The key of the RRC channel messages beneath EpsLayer3Message: the 0 that their siblings (DL-CCCH, DL-DCCH, UL-DCCH,
    // PCCH, MCCH) give; the generated layer 3 message reaches them by their type.
    public enum L3ParentTypeID
    {
        EPS_LAYER3 = 0,
    }
}
