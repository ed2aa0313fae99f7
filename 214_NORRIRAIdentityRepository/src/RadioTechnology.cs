using System;
using NORRIRA.Core.Serialization;

namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// Each technology is a single bit, so values combine. For example, Gsm | Wcdma = 2 | 32 = 34,
    /// and None (0) means no bit is set.
    /// </summary>
    [SurrogateAttribute(typeof(RadioTechnologySurrogate))]
    [Flags]
    public enum RadioTechnology
    {
        None = 0,
        Cdma = 1 << 0,      
        Gsm = 1 << 1,       
        Iden = 1 << 2,      
        Lte = 1 << 3,       
        Tdscdma = 1 << 4,   
        Wcdma = 1 << 5,   
        Wifi = 1 << 6,   
        Wimax = 1 << 7,
        Evdo = 1 << 8,
        Amps = 1 << 9,
        // Small indoor base stations, listed apart in cell files.
        Ministation = 1 << 10,
        // The licensed technologies of the data reduction's evaluators (named there Technology1, 2, 4 ... 512
        // Evaluator); given bits of their own, since those numbers are the technologies' above.
        Gps = 1 << 11,
        WcdmaPhone = 1 << 12,
        CdmaPhone = 1 << 13,
        TdmaPhone = 1 << 14,
        LteWimaxPhone = 1 << 15,
        ApplicationPhone = 1 << 16,
        ProbeAnyLte = 1 << 17,
        ProbeWimax = 1 << 18,
        GsmPhone = 1 << 19,
        GsmWcdma = 1 << 20,
        // The duplex modes and the later technologies that licences and map views name apart.
        LteFdd = 1 << 21,
        LteTdd = 1 << 22,
        WcdmaFdd = 1 << 23,
        WcdmaTdd = 1 << 24,
        NbIot = 1 << 25,
        Nr = 1 << 28,
        // Not a technology: the licence ticket of RouteFinder's route comparison.
        Comparison = 1 << 29,
        UnitTest1 = 1 << 26,
        UnitTest2 = 1 << 27,
        // Not a technology; kept apart from None, since code switches on both.
        Invalid = 1 << 30,
        // Other names the code uses for the values above.
        Unknown = None,
        NA = None,
        // The equipment navigator's (075) name for a device that gives no technologies.
        Undefined = None,
        Cdma2000 = Cdma,
        TdScdma = Tdscdma,
        GSM = Gsm,
        WCDMA = Wcdma,
        WiFi = Wifi,
        RadioTechnologyWLAN = Wifi,
        EvDo = Evdo,
        Cdma1X = Cdma,
        IS95 = Cdma,
        CdmaOne = Cdma,
        // The shared transformations' (348) names: UMTS, and CDMA2000 HRPD (EV-DO).
        Umts = Wcdma,
        CdmaHighRateData = Evdo,
        // The refinement utilities' (107) names: LTE and LTE FDD; CDMA2000 HRPD and 1xRTT; CDMA 1x and EV-DO; the
        // UTRA TDD target of a cell reselection that gives a cell parameter id (WCDMADATA; guess). CDMA 1x with the
        // channelized data channels stands apart from CDMA 1x in the code's switches: 1x together with EV-DO (guess).
        LTE = Lte,
        LTEFDD = LteFdd,
        CDMA2000_HRPD = Evdo,
        CDMA2000_1XRTT = Cdma,
        CdmaOneX = Cdma,
        CdmaEvdo = Evdo,
        CdmaOneXAndChannelized = Cdma | Evdo,
        WCDMADATA = WcdmaTdd,
        // The names of RouteDiary's licence tickets for the technologies above.
        RADIO_TECHNOLOGY_CDMA = Cdma,
        RADIO_TECHNOLOGY_UMTS = Wcdma,
        RADIO_TECHNOLOGY_LTE = Lte,
        // The name 311's EpsBearerMaximumBitrateUplinkComposer uses (through using static).
        RadioTechnology_E_UTRAN = Lte,
        RADIO_TECHNOLOGY_WLAN = Wifi,
        // Licence tickets only, of technologies that nothing measures: bit 31, which no technology has, marks
        // them, and the number after it tells them apart. Tickets are compared whole, never by bit.
        RADIO_TECHNOLOGY_PMR = unchecked((int)0x80000001),
        RADIO_TECHNOLOGY_ACTIVE_DAS = unchecked((int)0x80000002),
        RADIO_TECHNOLOGY_PASSIVE_DAS = unchecked((int)0x80000003),
        RADIO_TECHNOLOGY_UNLICENSED_POWER = unchecked((int)0x80000004),
        RADIO_TECHNOLOGY_EBS = unchecked((int)0x80000005),
        RADIO_TECHNOLOGY_UWB = unchecked((int)0x80000006),
        // The route utility's (027) licence tickets of technologies that nothing here measures, marked the same way.
        Ant = unchecked((int)0x80000007),
        Tdma = unchecked((int)0x80000008),
        Nmt = unchecked((int)0x80000009),
        Ultra = unchecked((int)0x8000000A),
        // Names that information element part 089 uses (added by ieenums.py; numbers and aliases are guesses).
        Common = None,
        Eps = Lte,
        // The PCTEL decoder's (137) names of the scanner's protocols: IS-95 and IS-2000 CDMA, IS-856 EV-DO, iDEN
        // (dispatch), TD-LTE; IS-136 (D-AMPS) as AMPS (guess).
        Is95 = Cdma,
        Is2000 = Cdma,
        Is856Evdo = Evdo,
        Is136 = Amps,
        Dispatch = Iden,
        Tdlte = LteTdd,
        // Names that information element part 230 uses (added by ieenums.py; numbers and aliases are guesses).
        Cdma1x = Cdma,
        CdmaEVDO = Evdo,
        CdmaUe = Cdma,
        CellGsm = Gsm,
        GsmCat1Ue = Gsm,
        GsmEcsdUe = Gsm,
        GsmUe = Gsm,
        LteEUe = Lte,
        TdScdmaUe = Tdscdma,
        WcdmaUe = Wcdma,
        // Names that information element part 312 uses (added by ieenums.py; numbers and aliases are guesses).
        Any = None,
        Bluetooth = None,
        EpsFdd = LteFdd,
        EpsLong = Lte,
        GsmCdmaWcdmaTdScdma = Gsm | Cdma | Wcdma | Tdscdma,
        Hrpd = Evdo,
        TDSCDMA = Tdscdma,
        TdmaScdma = Tdscdma,
        UMTS_TDD = Tdscdma,
        // Names that information element part 182 uses (added by ieenums.py; numbers and aliases are guesses).
        CDMA = Cdma,
        Csfb = Lte,
        EUTRA = Lte,
        Gprs = Gsm,
        GsmCdma = Gsm | Cdma,
        ThreeG = Wcdma,
        // Names that information element part 120 uses (added by ieenums.py; numbers and aliases are guesses).
        EpsCell = Lte,
        EvdoCell = Evdo,
        GprsEdge = Gsm,
        RadioTechnologyTdscdma = Tdscdma,
        RadioTechnology_GSM = Gsm,
        Td_Scdma = Tdscdma,
        WcdmaAndGsmAndLteTdd = Wcdma | Gsm | LteTdd,
        // Names that information element part 011 uses (added by ieenums.py; numbers and aliases are guesses).
        Hsupa = Wcdma,
        WcdmaUmts = Wcdma,
        // Names that information element part 034 uses (added by ieenums.py; numbers and aliases are guesses).
        Egprs = Gsm,
        // Names that information element part 068 uses (added by ieenums.py; numbers and aliases are guesses).
        Eutra = EUTRA,
        EvolvedUmtsTerrestrialRadioAccess = Lte,
        ForwardModulationCdma2000OneXDo = Evdo,
        ReverseModulationCdma2000Hrpd = Evdo,
        Validation = None,
        // Names that information element part 342 uses (added by ieenums.py; numbers and aliases are guesses).
        WCdma = WCDMA,
        // Names that information element part 171 uses (added by ieenums.py; numbers and aliases are guesses).
        Hspa = None,
        Nbap = None,
        // Names that information element part 172 uses (added by ieenums.py; numbers and aliases are guesses).
        EVDO = EvDo,
        // Names that information element part 216 uses (added by ieenums.py; numbers and aliases are guesses).
        CdmaActiveSet = None,
        CdmaBase = None,
        // Names that information element part 233 uses (added by ieenums.py; numbers and aliases are guesses).
        // CDMA 1x; the UTRA duplex modes: 311's UMTS call control counts Umts, Fdd, Hspa and Tdd as UMTS (Fdd apart
        // from Umts in one switch), and 233's neighbour descriptors name Fdd and Tdd beside Lte, Gsm and Umts.
        CdmaA1x = Cdma,
        Fdd = WcdmaFdd,
        Tdd = WcdmaTdd,
        // Names that information element part 239 uses (added by ieenums.py; numbers and aliases are guesses).
        HSDPA = Wcdma,
        HSPA = Hspa,
        Hsdpa = Wcdma,
        HspaPlus = Wcdma,
        RadioTechnologyHsdpa = Wcdma,
        RadioTechnologyHspad = Wcdma,
        WcdmaGsmTdscdma = Wcdma | Gsm | Tdscdma,
        WcdmaHspa = Wcdma,
        // Names that information element part 263 uses (added by ieenums.py; numbers and aliases are guesses).
        CDMA2000 = Cdma2000,
        Cdma_1xEVDO_Technologies = Cdma | Evdo,
        HDR = Evdo,
        HRPD = Hrpd,
        Rel99 = Wcdma,
        ReverseTotalEmulated = None,
        // Names that information element part 264 uses (added by ieenums.py; numbers and aliases are guesses).
        WcdmaAmr = Wcdma,
        // Names that information element part 291 uses (added by ieenums.py; numbers and aliases are guesses).
        EpsLte = Lte,
        // Names that information element part 332 uses (added by ieenums.py; numbers and aliases are guesses).
        Volte = None,
        // Names that information element part 300 uses (added by ieenums.py; numbers and aliases are guesses).
        Cdma2000_1xRtt = CDMA2000_1XRTT,
        CdmaEvDo = CdmaEVDO,
        GsmEdge = Gsm,
        // Names that information element part 294 uses (added by ieenums.py; numbers and aliases are guesses).
        CDMA_2000_1xRTT = Cdma2000_1xRtt,
        LTE_FDD = LTEFDD,
        OneXEvDo = Evdo,
        // Names that information element part 293 uses (added by ieenums.py; numbers and aliases are guesses).
        Ptt = None,
        Ue = None,
        WCDma = WCdma,
        // Names that information element part 270 uses (added by ieenums.py; numbers and aliases are guesses).
        CDMA1x = Cdma1x,
        Cdma1xRtt = None,
        CdmaHybrid = None,
        EPS = Eps,
        FourthGenerationMobile = None,
        Mobile4G = None,
        MsrWcdma = None,
        NR = Nr,
        NR_FDD_FR1 = None,
        Sa = None,
        Unmasked = None,
        eHRPD = None,
        // Names that information element part 305 uses (added by ieenums.py; numbers and aliases are guesses).
        CDMAONEX = CdmaOneX,
        Embms = Lte,
        Eutran = Lte,
        EutranFddAndTdd = Lte,
        GCDR_1xEVDO = Evdo,
        GCDR_GPRS = Gsm,
        GCDR_WCDMA_FDD = Wcdma,
        GCDR_cdmaOne = Cdma,
        GCR_WCDMA_FDD = Wcdma,
        GCR_cdmaOne = Cdma,
        NotApplicable = None,
        PCM = None,
        RadioTechnologyCdma20001x = Cdma,
        RadioTechnologyCdma20001xEvDo = Evdo,
        SetupDependent = None,
        TDMA = Tdma,
        TD_SCDMA = Td_Scdma,
        UMTS = Umts,
        Universal = None,
        Utran = Wcdma,
        Voltex = None,
        WcdmaGan = Wcdma,
        WcdmaHsdpa = Wcdma,
        WcdmaSignalling = Wcdma,
        // Names that information element part 270 uses (added by ieenums.py; numbers and aliases are guesses).
        WcdmaFddUe = Wcdma,
        // Names that information element part 329 uses (added by ieenums.py; numbers and aliases are guesses).
        AnyCmda = Cdma | Evdo,
        // LTE-M: an LTE FDD category (was Lte, which made 329's ScanIndicationDescriptor name LTE twice and fail).
        CAT_M1 = LteFdd,
        CodeDivisionMultipleAccess = Cdma,
        NBIoT = NbIot,
        // The name 150's technology choice gives WiMAX.
        MobileWiMax = Wimax,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        EUTRAN = Eutran,
        Unsupported = Invalid,
        Cdma2000SingleCarrierAndEvDo = Cdma|Evdo,
        CdmaSystem = Cdma,
        NoService = None,
        EvolvedUmts = Lte,
        SystemAcquisition = None,
        Analog = Amps,
        UTRA_A = Wcdma,
        HybridMode = Cdma|Evdo,
        Cdma2000SingleCarrierAndSrSSwLb = Cdma | CdmaPhone, // kept apart from Cdma2000SingleCarrier: 311 switches on both (guess)
        CdmaRfMode = Cdma,
        Cdma2000LTE = Cdma|Lte,
        E_UTRA = EUTRA,
        LteCarrierAggregation = Lte,
        UmtsTdd = UMTS_TDD,
        EUtra = EUTRA,
        EUTran = Eutran,
        Hdr = HDR,
        PagingOnly = None,
        RadioTechnology1XRTT = Cdma,
        Cdma20001X = Cdma,
        OneXRtt = Cdma,
        FDD_LTE = LteFdd,
        AllInformationRadioTechnology = None,
        LteFddValue = LteFdd,
        EutraFdd = LteFdd,
        UtranFdd = WcdmaFdd,
        UmtsFdd = WcdmaFdd,
        CdmaOrEvdo = Cdma|Evdo,
        ExtendedHighRate = Evdo,
        CdmaAmps = Amps,
        CdmaDigital = Cdma,
        RadioTechnologyCDMA = RADIO_TECHNOLOGY_CDMA,
        Cdma2000SingleCarrier = Cdma,
        Cdma2000_1xEvDo = Evdo,
        Cdma_1X = Cdma1X,
        NoSystemInformation = None,
        LteTDD = LteTdd,
        LteFddNB_IoT_NarrowBand_Internet_Of_Things = NbIot,
        EvdoRevA = Evdo,
        AMPS = Amps,
        CDMAAndEVDO = Cdma|Evdo,
        GsmGprsEdge = GprsEdge,
        Evdo1X = Evdo,
        RrcWcdmaConnected = Wcdma,
        WcdmaHspaDc = Wcdma | WcdmaFdd, // kept apart from Wcdma: 311 switches on both (guess)
        GsmGprs = Gprs,
        Gsm_Dcs = Gsm,
        E = Lte,
        NotDefined = None,
        HighRateIpPacketData = Evdo,
        Unavailable = None,
        Umts900 = Wcdma,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        UTRAN_FDD = WcdmaFdd,
        E_UTRAN_FDD = LteFdd,
        // 277's name (its quality measurement bearer override).
        E_UTRA_FDD = LteFdd,
        // Names that 029 Equipment.Qualcomm's log mask settings license by (aliases; guesses).
        EvDO1X = Evdo1X,
        HspaWcdma3G = Wcdma,
        MSM8960_LogMask1 = Lte,
        // The Qualcomm driver's (029) names (guesses): no lock (automatic) as None, GPRS/EDGE as GSM, WCDMA air interface
        // and calling as WCDMA, CDMA 1x voice as CDMA.
        Automatic = None,
        GPRS = Gsm,
        EDGE = Gsm,
        WcdmaAirInterface = Wcdma,
        WcdmaCalling = Wcdma,
        Cdma1xVoice = Cdma,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Edvo = 1073741825,
        Cdma2000_1xEvDo_Rev_0 = 1073741826,
        REVA = 1073741827,
        CDMA1X = Cdma1X,
        Cdma1xEvdo = 1073741828,
        CDMA_EV_DO = CdmaEvdo,
        RadioTechnologyTdScdma = RadioTechnologyTdscdma,
        RadioTechnologyCdma1x = 1073741829,
        EvdoRevisionB = 1073741830,
        IxEvdo20 = 1073741831,
        RadioConfigurationAnalog = 1073741832,
        Utra = 1073741833,
        Cdma2000_1xEvDo_Rev_A = 1073741834,
        CdmaAnalog = 1073741835,
        IsDO = 1073741836,
        TdScdmaWcdma = 1073741837,
        Technology1xRtt = 1073741838,
        // Names that the Datang/Norvelio refinement (134) uses (aliases of the member they name, else new numbers; guesses).
        FddWcdma = WcdmaFdd,
        TdscdmaWcdma = TdScdmaWcdma,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        IsCdma800 = Cdma,
        // Names that 337 (VIA refinement) uses (aliases of the member they name, else new numbers; guesses).
        Cdma_EVDO = CdmaEvdo,
        // Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
        PrimaryWcdma = Wcdma,
        SecondaryWcdma = Wcdma,
    }
}
