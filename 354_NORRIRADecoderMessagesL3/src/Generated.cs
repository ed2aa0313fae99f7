#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    
    /// <summary>
    /// There are no comments for ReportingInterval in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum ReportingInterval
    {
        
        noPeriodicalreporting,
        
        ri0_25,
        
        ri0_5,
        
        ri1,
        
        ri2,
        
        ri4,
        
        ri8,
        
        ri16,
    }
    
    /// <summary>
    /// There are no comments for ReportingIntervalLong in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum ReportingIntervalLong
    {
        
        ril0,
        
        ril0_25,
        
        ril0_5,
        
        ril1,
        
        ril2,
        
        ril3,
        
        ril4,
        
        ril6,
        
        ril8,
        
        ril12,
        
        ril16,
        
        ril20,
        
        ril24,
        
        ril28,
        
        ril32,
        
        ril64,
    }
    
    /// <summary>
    /// There are no comments for ReservedIndicator in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum ReservedIndicator
    {
        
        reserved,
        
        notReserved,
    }
    
    /// <summary>
    /// There are no comments for SCCPCH_ChannelisationCode in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SCCPCH_ChannelisationCode
    {
        
        cc16_1,
        
        cc16_2,
        
        cc16_3,
        
        cc16_4,
        
        cc16_5,
        
        cc16_6,
        
        cc16_7,
        
        cc16_8,
        
        cc16_9,
        
        cc16_10,
        
        cc16_11,
        
        cc16_12,
        
        cc16_13,
        
        cc16_14,
        
        cc16_15,
        
        cc16_16,
    }
    
    /// <summary>
    /// There are no comments for SCCPCH_ChannelisationCode_VHCR in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SCCPCH_ChannelisationCode_VHCR
    {
        
        cc32_1,
        
        cc32_2,
        
        cc32_3,
        
        cc32_4,
        
        cc32_5,
        
        cc32_6,
        
        cc32_7,
        
        cc32_8,
        
        cc32_9,
        
        cc32_10,
        
        cc32_11,
        
        cc32_12,
        
        cc32_13,
        
        cc32_14,
        
        cc32_15,
        
        cc32_16,
        
        cc32_17,
        
        cc32_18,
        
        cc32_19,
        
        cc32_20,
        
        cc32_21,
        
        cc32_22,
        
        cc32_23,
        
        cc32_24,
        
        cc32_25,
        
        cc32_26,
        
        cc32_27,
        
        cc32_28,
        
        cc32_29,
        
        cc32_30,
        
        cc32_31,
        
        cc32_32,
    }
    
    /// <summary>
    /// There are no comments for SF16Codes in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SF16Codes
    {
        
        cc16_1,
        
        cc16_2,
        
        cc16_3,
        
        cc16_4,
        
        cc16_5,
        
        cc16_6,
        
        cc16_7,
        
        cc16_8,
    }
    
    /// <summary>
    /// There are no comments for SF16Codes2 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SF16Codes2
    {
        
        cc16_1,
        
        cc16_2,
        
        cc16_3,
        
        cc16_4,
        
        cc16_5,
        
        cc16_6,
        
        cc16_7,
        
        cc16_8,
        
        cc16_9,
        
        cc16_10,
        
        cc16_11,
        
        cc16_12,
        
        cc16_13,
        
        cc16_14,
        
        cc16_15,
        
        cc16_16,
    }
    
    /// <summary>
    /// There are no comments for SF32Codes in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SF32Codes
    {
        
        cc32_1,
        
        cc32_2,
        
        cc32_3,
        
        cc32_4,
        
        cc32_5,
        
        cc32_6,
        
        cc32_7,
        
        cc32_8,
        
        cc32_9,
        
        cc32_10,
        
        cc32_11,
        
        cc32_12,
        
        cc32_13,
        
        cc32_14,
        
        cc32_15,
        
        cc32_16,
    }
    
    /// <summary>
    /// There are no comments for SF8Codes in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SF8Codes
    {
        
        cc8_1,
        
        cc8_2,
        
        cc8_3,
        
        cc8_4,
        
        cc8_5,
        
        cc8_6,
        
        cc8_7,
        
        cc8_8,
    }
    
    /// <summary>
    /// There are no comments for SFN_Offset_Validity in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SFN_Offset_Validity
    {
        
        false_,
    }
    
    /// <summary>
    /// There are no comments for SFN_SFN_Drift in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SFN_SFN_Drift
    {
        
        sfnsfndrift0,
        
        sfnsfndrift1,
        
        sfnsfndrift2,
        
        sfnsfndrift3,
        
        sfnsfndrift4,
        
        sfnsfndrift5,
        
        sfnsfndrift8,
        
        sfnsfndrift10,
        
        sfnsfndrift15,
        
        sfnsfndrift25,
        
        sfnsfndrift35,
        
        sfnsfndrift50,
        
        sfnsfndrift65,
        
        sfnsfndrift80,
        
        sfnsfndrift100,
        
        sfnsfndrift_1,
        
        sfnsfndrift_2,
        
        sfnsfndrift_3,
        
        sfnsfndrift_4,
        
        sfnsfndrift_5,
        
        sfnsfndrift_8,
        
        sfnsfndrift_10,
        
        sfnsfndrift_15,
        
        sfnsfndrift_25,
        
        sfnsfndrift_35,
        
        sfnsfndrift_50,
        
        sfnsfndrift_65,
        
        sfnsfndrift_80,
        
        sfnsfndrift_100,
    }
    
    /// <summary>
    /// There are no comments for SFN_SFN_OTD_Type in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SFN_SFN_OTD_Type
    {
        
        noReport,
        
        type1,
        
        type2,
    }
    
    /// <summary>
    /// There are no comments for SFN_TOW_Uncertainty in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SFN_TOW_Uncertainty
    {
        
        lessThan10,
        
        moreThan10,
    }
    
    /// <summary>
    /// There are no comments for SF_PDSCH in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SF_PDSCH
    {
        
        sfp4,
        
        sfp8,
        
        sfp16,
        
        sfp32,
        
        sfp64,
        
        sfp128,
        
        sfp256,
    }
    
    /// <summary>
    /// There are no comments for SF_PRACH in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SF_PRACH
    {
        
        sfpr32,
        
        sfpr64,
        
        sfpr128,
        
        sfpr256,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        _sfpr32 = sfpr32,
        _sfpr64 = sfpr64,
        _sfpr128 = sfpr128,
        _sfpr256 = sfpr256,
    }
    
    /// <summary>
    /// There are no comments for SIB_Type in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SIB_Type
    {
        
        masterInformationBlock,
        
        systemInformationBlockType1,
        
        systemInformationBlockType2,
        
        systemInformationBlockType3,
        
        systemInformationBlockType4,
        
        systemInformationBlockType5,
        
        systemInformationBlockType6,
        
        systemInformationBlockType7,
        
        dummy,
        
        dummy2,
        
        dummy3,
        
        systemInformationBlockType11,
        
        systemInformationBlockType12,
        
        systemInformationBlockType13,
        
        systemInformationBlockType13_1,
        
        systemInformationBlockType13_2,
        
        systemInformationBlockType13_3,
        
        systemInformationBlockType13_4,
        
        systemInformationBlockType14,
        
        systemInformationBlockType15,
        
        systemInformationBlockType15_1,
        
        systemInformationBlockType15_2,
        
        systemInformationBlockType15_3,
        
        systemInformationBlockType16,
        
        systemInformationBlockType17,
        
        systemInformationBlockType15_4,
        
        systemInformationBlockType18,
        
        schedulingBlock1,
        
        schedulingBlock2,
        
        systemInformationBlockType15_5,
        
        systemInformationBlockType5bis,
        
        extensionType,
    }
    
    /// <summary>
    /// There are no comments for SSDT_CellIdentity in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SSDT_CellIdentity
    {
        
        ssdt_id_a,
        
        ssdt_id_b,
        
        ssdt_id_c,
        
        ssdt_id_d,
        
        ssdt_id_e,
        
        ssdt_id_f,
        
        ssdt_id_g,
        
        ssdt_id_h,
    }
    
    /// <summary>
    /// There are no comments for SSDT_UL in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SSDT_UL
    {
        
        ul,
        
        ul_AndDL,
    }
    
    /// <summary>
    /// There are no comments for STTDIndication in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum STTDIndication
    {
        
        true_,
    }
    
    /// <summary>
    /// There are no comments for S_Field in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum S_Field
    {
        
        e1bit,
        
        e2bits,
    }
    
    /// <summary>
    /// There are no comments for SatelliteStatus in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SatelliteStatus
    {
        
        ns_NN_U,
        
        es_SN,
        
        es_NN_U,
        
        rev2,
        
        rev,
    }
    
    /// <summary>
    /// There are no comments for ScramblingCodeChange in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum ScramblingCodeChange
    {
        
        codeChange,
        
        noCodeChange,
    }
    
    /// <summary>
    /// There are no comments for ScramblingCodeType in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum ScramblingCodeType
    {
        
        shortSC,
        
        longSC,
    }
    
    /// <summary>
    /// There are no comments for SecondInterleavingMode in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SecondInterleavingMode
    {
        
        frameRelated,
        
        timeslotRelated,
    }
    
    /// <summary>
    /// There are no comments for ServingCellChangeMsgType in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum ServingCellChangeMsgType
    {
        
        radioBearerSetup,
        
        radioBearerReconfiguration,
        
        transportChannelReconfiguration,
        
        physicalChannelReconfiguration,
    }
    
    /// <summary>
    /// There are no comments for SibOFF in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SibOFF
    {
        
        so2,
        
        so4,
        
        so6,
        
        so8,
        
        so10,
        
        so12,
        
        so14,
        
        so16,
        
        so18,
        
        so20,
        
        so22,
        
        so24,
        
        so26,
        
        so28,
        
        so30,
        
        so32,
    }
    
    /// <summary>
    /// There are no comments for SplitType in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SplitType
    {
        
        hardSplit,
        
        logicalSplit,
    }
    
    /// <summary>
    /// There are no comments for SpreadingFactor in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SpreadingFactor
    {
        
        sf4,
        
        sf8,
        
        sf16,
        
        sf32,
        
        sf64,
        
        sf128,
        
        sf256,
    }
    
    /// <summary>
    /// There are no comments for SupportOfDedicatedPilotsForChEstimation in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SupportOfDedicatedPilotsForChEstimation
    {
        
        true_,
    }
    
    /// <summary>
    /// There are no comments for SystemSpecificCapUpdateReq in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SystemSpecificCapUpdateReq
    {
        
        gsm,
    }
    
    /// <summary>
    /// There are no comments for SystemSpecificCapUpdateReq_r5 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SystemSpecificCapUpdateReq_r5
    {
        
        gsm,
        
        geranIu,
    }
    
    /// <summary>
    /// There are no comments for SystemSpecificCapUpdateReq_r8 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SystemSpecificCapUpdateReq_r8
    {
        
        gsm,
        
        geranIu,
        
        eutra,
        
        spare5,
        
        spare4,
        
        spare3,
        
        spare2,
        
        spare1,
    }
    
    /// <summary>
    /// There are no comments for SystemSpecificCapUpdateReq_v590ext in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum SystemSpecificCapUpdateReq_v590ext
    {
        
        geranIu,
    }
    
    /// <summary>
    /// There are no comments for T1_ReleaseTimer in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum T1_ReleaseTimer
    {
        
        rt10,
        
        rt20,
        
        rt30,
        
        rt40,
        
        rt50,
        
        rt60,
        
        rt70,
        
        rt80,
        
        rt90,
        
        rt100,
        
        rt120,
        
        rt140,
        
        rt160,
        
        rt200,
        
        rt300,
        
        rt400,
    }
    
    /// <summary>
    /// There are no comments for TDD768_PICH_CCode in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum TDD768_PICH_CCode
    {
        
        cc32_1,
        
        cc32_2,
        
        cc32_3,
        
        cc32_4,
        
        cc32_5,
        
        cc32_6,
        
        cc32_7,
        
        cc32_8,
        
        cc32_9,
        
        cc32_10,
        
        cc32_11,
        
        cc32_12,
        
        cc32_13,
        
        cc32_14,
        
        cc32_15,
        
        cc32_16,
        
        cc32_17,
        
        cc32_18,
        
        cc32_19,
        
        cc32_20,
        
        cc32_21,
        
        cc32_22,
        
        cc32_23,
        
        cc32_24,
        
        cc32_25,
        
        cc32_26,
        
        cc32_27,
        
        cc32_28,
        
        cc32_29,
        
        cc32_30,
        
        cc32_31,
        
        cc32_32,
    }
    
    /// <summary>
    /// There are no comments for TDD768_PRACH_CCode16 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum TDD768_PRACH_CCode16
    {
        
        cc16_1,
        
        cc16_2,
        
        cc16_3,
        
        cc16_4,
        
        cc16_5,
        
        cc16_6,
        
        cc16_7,
        
        cc16_8,
        
        cc16_9,
        
        cc16_10,
        
        cc16_11,
        
        cc16_12,
        
        cc16_13,
        
        cc16_14,
        
        cc16_15,
        
        cc16_16,
    }
    
    /// <summary>
    /// There are no comments for TDD768_PRACH_CCode32 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum TDD768_PRACH_CCode32
    {
        
        cc32_1,
        
        cc32_2,
        
        cc32_3,
        
        cc32_4,
        
        cc32_5,
        
        cc32_6,
        
        cc32_7,
        
        cc32_8,
        
        cc32_9,
        
        cc32_10,
        
        cc32_11,
        
        cc32_12,
        
        cc32_13,
        
        cc32_14,
        
        cc32_15,
        
        cc32_16,
    }
    
    /// <summary>
    /// There are no comments for TDD_FPACH_CCode16_r4 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum TDD_FPACH_CCode16_r4
    {
        
        cc16_1,
        
        cc16_2,
        
        cc16_3,
        
        cc16_4,
        
        cc16_5,
        
        cc16_6,
        
        cc16_7,
        
        cc16_8,
        
        cc16_9,
        
        cc16_10,
        
        cc16_11,
        
        cc16_12,
        
        cc16_13,
        
        cc16_14,
        
        cc16_15,
        
        cc16_16,
    }
    
    /// <summary>
    /// There are no comments for TDD_PICH_CCode in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum TDD_PICH_CCode
    {
        
        cc16_1,
        
        cc16_2,
        
        cc16_3,
        
        cc16_4,
        
        cc16_5,
        
        cc16_6,
        
        cc16_7,
        
        cc16_8,
        
        cc16_9,
        
        cc16_10,
        
        cc16_11,
        
        cc16_12,
        
        cc16_13,
        
        cc16_14,
        
        cc16_15,
        
        cc16_16,
    }
    
    /// <summary>
    /// There are no comments for TDD_PRACH_CCode16 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum TDD_PRACH_CCode16
    {
        
        cc16_1,
        
        cc16_2,
        
        cc16_3,
        
        cc16_4,
        
        cc16_5,
        
        cc16_6,
        
        cc16_7,
        
        cc16_8,
        
        cc16_9,
        
        cc16_10,
        
        cc16_11,
        
        cc16_12,
        
        cc16_13,
        
        cc16_14,
        
        cc16_15,
        
        cc16_16,
    }
    
    /// <summary>
    /// There are no comments for TDD_PRACH_CCode8 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum TDD_PRACH_CCode8
    {
        
        cc8_1,
        
        cc8_2,
        
        cc8_3,
        
        cc8_4,
        
        cc8_5,
        
        cc8_6,
        
        cc8_7,
        
        cc8_8,
    }
    
    /// <summary>
    /// There are no comments for TDD_PRACH_CCode_LCR_r4 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum TDD_PRACH_CCode_LCR_r4
    {
        
        cc4_1,
        
        cc4_2,
        
        cc4_3,
        
        cc4_4,
        
        cc8_1,
        
        cc8_2,
        
        cc8_3,
        
        cc8_4,
        
        cc8_5,
        
        cc8_6,
        
        cc8_7,
        
        cc8_8,
        
        cc16_1,
        
        cc16_2,
        
        cc16_3,
        
        cc16_4,
        
        cc16_5,
        
        cc16_6,
        
        cc16_7,
        
        cc16_8,
        
        cc16_9,
        
        cc16_10,
        
        cc16_11,
        
        cc16_12,
        
        cc16_13,
        
        cc16_14,
        
        cc16_15,
        
        cc16_16,
    }
    
    /// <summary>
    /// There are no comments for TFCI_Coding in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum TFCI_Coding
    {
        
        tfci_bits_4,
        
        tfci_bits_8,
        
        tfci_bits_16,
        
        tfci_bits_32,
    }
    
    /// <summary>
    /// There are no comments for TFC_ControlDuration in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum TFC_ControlDuration
    {
        
        tfc_cd1,
        
        tfc_cd2,
        
        tfc_cd4,
        
        tfc_cd8,
        
        tfc_cd16,
        
        tfc_cd24,
        
        tfc_cd32,
        
        tfc_cd48,
        
        tfc_cd64,
        
        tfc_cd128,
        
        tfc_cd192,
        
        tfc_cd256,
        
        tfc_cd512,
    }
    
    /// <summary>
    /// There are no comments for TGMP in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum TGMP
    {
        
        tdd_Measurement,
        
        fdd_Measurement,
        
        gsm_CarrierRSSIMeasurement,
        
        gsm_initialBSICIdentification,
        
        gsmBSICReconfirmation,
        
        multi_carrier,
    }
    
    /// <summary>
    /// There are no comments for TGMP_r8 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum TGMP_r8
    {
        
        tdd_Measurement,
        
        fdd_Measurement,
        
        gsm_CarrierRSSIMeasurement,
        
        gsm_initialBSICIdentification,
        
        gsmBSICReconfirmation,
        
        multi_carrier,
        
        e_UTRA,
        
        spare,
    }
    
    /// <summary>
    /// There are no comments for TX_DiversityMode in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum TX_DiversityMode
    {
        
        noDiversity,
        
        sttd,
        
        closedLoopMode1,
        
        dummy,
    }
    
    /// <summary>
    /// There are no comments for TX_InterruptionAfterTrigger in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum TX_InterruptionAfterTrigger
    {
        
        txiat0_25,
        
        txiat0_5,
        
        txiat1,
        
        txiat2,
        
        txiat4,
        
        txiat8,
        
        txiat16,
    }
    
    /// <summary>
    /// There are no comments for T_300 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum T_300
    {
        
        ms100,
        
        ms200,
        
        ms400,
        
        ms600,
        
        ms800,
        
        ms1000,
        
        ms1200,
        
        ms1400,
        
        ms1600,
        
        ms1800,
        
        ms2000,
        
        ms3000,
        
        ms4000,
        
        ms6000,
        
        ms8000,
    }
    
    /// <summary>
    /// There are no comments for T_301 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum T_301
    {
        
        ms100,
        
        ms200,
        
        ms400,
        
        ms600,
        
        ms800,
        
        ms1000,
        
        ms1200,
        
        ms1400,
        
        ms1600,
        
        ms1800,
        
        ms2000,
        
        ms3000,
        
        ms4000,
        
        ms6000,
        
        ms8000,
        
        spare,
    }
    
    /// <summary>
    /// There are no comments for T_302 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum T_302
    {
        
        ms100,
        
        ms200,
        
        ms400,
        
        ms600,
        
        ms800,
        
        ms1000,
        
        ms1200,
        
        ms1400,
        
        ms1600,
        
        ms1800,
        
        ms2000,
        
        ms3000,
        
        ms4000,
        
        ms6000,
        
        ms8000,
        
        spare,
    }
    
    /// <summary>
    /// There are no comments for T_304 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum T_304
    {
        
        ms100,
        
        ms200,
        
        ms400,
        
        ms1000,
        
        ms2000,
        
        spare3,
        
        spare2,
        
        spare1,
    }
    
    /// <summary>
    /// There are no comments for T_305 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum T_305
    {
        
        noUpdate,
        
        m5,
        
        m10,
        
        m30,
        
        m60,
        
        m120,
        
        m360,
        
        m720,
    }
    
    /// <summary>
    /// There are no comments for T_307 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum T_307
    {
        
        s5,
        
        s10,
        
        s15,
        
        s20,
        
        s30,
        
        s40,
        
        s50,
        
        spare,
    }
    
    /// <summary>
    /// There are no comments for T_308 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum T_308
    {
        
        ms40,
        
        ms80,
        
        ms160,
        
        ms320,
    }
    
    /// <summary>
    /// There are no comments for T_310 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum T_310
    {
        
        ms40,
        
        ms80,
        
        ms120,
        
        ms160,
        
        ms200,
        
        ms240,
        
        ms280,
        
        ms320,
    }
    
    /// <summary>
    /// There are no comments for T_311 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum T_311
    {
        
        ms250,
        
        ms500,
        
        ms750,
        
        ms1000,
        
        ms1250,
        
        ms1500,
        
        ms1750,
        
        ms2000,
    }
    
    /// <summary>
    /// There are no comments for T_314 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum T_314
    {
        
        s0,
        
        s2,
        
        s4,
        
        s6,
        
        s8,
        
        s12,
        
        s16,
        
        s20,
    }
    
    /// <summary>
    /// There are no comments for T_315 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum T_315
    {
        
        s0,
        
        s10,
        
        s30,
        
        s60,
        
        s180,
        
        s600,
        
        s1200,
        
        s1800,
    }
    
    /// <summary>
    /// There are no comments for T_316 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum T_316
    {
        
        s0,
        
        s10,
        
        s20,
        
        s30,
        
        s40,
        
        s50,
        
        s_inf,
        
        spare,
    }
    
    /// <summary>
    /// There are no comments for T_317 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum T_317
    {
        
        infinity0,
        
        infinity1,
        
        infinity2,
        
        infinity3,
        
        infinity4,
        
        infinity5,
        
        infinity6,
        
        infinity7,
    }
    
    /// <summary>
    /// There are no comments for T_318 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum T_318
    {
        
        ms250,
        
        ms500,
        
        ms750,
        
        ms1000,
        
        ms1250,
        
        ms1500,
        
        ms1750,
        
        ms2000,
        
        ms3000,
        
        ms4000,
        
        ms6000,
        
        ms8000,
        
        ms10000,
        
        ms12000,
        
        ms16000,
    }
    
    /// <summary>
    /// There are no comments for T_319 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum T_319
    {
        
        ms80,
        
        ms160,
        
        ms320,
        
        ms640,
        
        ms1280,
        
        ms2560,
        
        ms5120,
    }
    
    /// <summary>
    /// There are no comments for T_321 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum T_321
    {
        
        ms100,
        
        ms200,
        
        ms400,
        
        ms800,
    }
    
    /// <summary>
    /// There are no comments for T_322 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum T_322
    {
        
        m5,
        
        m10,
        
        m20,
        
        m30,
        
        m60,
        
        m120,
        
        m180,
        
        spare1,
    }
    
    /// <summary>
    /// There are no comments for T_323 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum T_323
    {
        
        s0,
        
        s5,
        
        s10,
        
        s20,
        
        s30,
        
        s60,
        
        s90,
        
        s120,
    }
    
    /// <summary>
    /// There are no comments for T_328 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum T_328
    {
        
        ms20,
        
        ms40,
        
        ms60,
        
        ms80,
    }
    
    /// <summary>
    /// There are no comments for T_329 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum T_329
    {
        
        s05p,
        
        s1,
        
        s2,
        
        s4,
    }
    
    /// <summary>
    /// There are no comments for T_Barred in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum T_Barred
    {
        
        s10,
        
        s20,
        
        s40,
        
        s80,
        
        s160,
        
        s320,
        
        s640,
        
        s1280,
    }
    
    /// <summary>
    /// There are no comments for T_CPCH in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum T_CPCH
    {
        
        ct0,
        
        ct1,
    }
    
    /// <summary>
    /// There are no comments for T_CRMaxHyst in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum T_CRMaxHyst
    {
        
        notUsed,
        
        t10,
        
        t20,
        
        t30,
        
        t40,
        
        t50,
        
        t60,
        
        t70,
    }
    
    /// <summary>
    /// There are no comments for TemporaryOffset1 in the schema.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public enum TemporaryOffset1
    {
        
        to3,
        
        to6,
        
        to9,
        
        to12,
        
        to15,
        
        to18,
        
        to21,
        
        infinite,
    }
}

#pragma warning restore 1591
