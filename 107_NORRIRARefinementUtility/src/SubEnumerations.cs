// Written for the build: value sets of this part's sub-namespaces that its files (and the refinement and information
// element parts importing these namespaces) name and that stood nowhere. Members are those the code names; numbers
// are given where the code casts a coded value (a guess elsewhere, in the order of the part's string tables).
namespace NORRIRA.Refinement.Utility.CdmaScanning
{
    /// <summary>CDMA band class (3GPP2 C.S0057 band class number); Invalid is the refinement's -1 (no band class).</summary>
    public enum CdmaBandClass
    {
        Invalid = -1,
        CdmaCellular800 = 0,
        CdmaPcs1900 = 1,
        CdmaTacs = 2,
        CdmaJTacs = 3,
        CdmaPcsKorean = 4,
        Cdma450 = 5,
        Cdma2GHz = 6,
        Cdma700 = 7,
        Cdma1800 = 8,
        Cdma900 = 9,
        CdmaSecondary800 = 10,
        CdmaEuropeanPamr400 = 11,
        CdmaPamr800 = 12,
        CdmaImt2000Extension2p5GHz = 13,
        CdmaUsPcs1900 = 14,
        CdmaAws = 15,
        CdmaUs2p5GHz = 16,
        CdmaUs2p5GHzForwardLinkOnly = 17,
        Cdma700MHzPublicSafety = 18,
        CdmaLower700MHz = 19,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Unknown = 20,
        // Names that 088 RefinementPCTEL uses (aliases of the member they name, else new numbers; guesses).
        BandClass0 = 21,
        BandClass1 = 22,
        BandClass6 = 23,
        BandClassUnknown = 24,
        BandClass4 = 25,
        BandClass3 = 26,
        BandClass9 = 27,
        BandClass8 = 28,
        BandClass5 = 29,
        BandClass15 = 30,
        BandClass19 = 31,
        // The Caltavel refinement's (296) name of band class 7.
        BandClass7 = Cdma700,
    }

    public enum InterfererTypeValue
    {
        NotInterfering,
        Interferer,
        // Names that 088 RefinementPCTEL uses (aliases of the member they name, else new numbers; guesses).
        ScanningInterferer = 2,
        NarrowBandInterferer = 3,
        NonInterferer = 4,
    }
}

namespace NORRIRA.Refinement.Utility.EpsScanning
{
    public enum ScannedBand
    {
        BandInvalid = -1,
        // The name 329's EpsScannedBand gives the band that is not known (alias; guess).
        Undefined = BandInvalid,
        // Names that 088 RefinementPCTEL uses (aliases of the member they name, else new numbers; guesses).
        Invalid = BandInvalid,
        LteUsLower700MHz = 0,
        LteUsLower700MHzNew = 1,
        LteUs1700New = 2,
        LteUs1700New2 = 3,
        EutraBand38 = 4,
        EutraBand40 = 5,
        EutraBand3 = 6,
        EutraBand4 = 7,
        EutraBand7 = 8,
        LteUs700 = 9,
        LteUs700New = 10,
        LteUs700New2 = 11,
        LteUsUpper700MHz = 12,
        // Names that 353 RefinementDRT uses (aliases of the member they name, else new numbers; guesses).
        Unknown = BandInvalid,
        IBand1 = 13,
        IBand2 = 14,
        IIIBand3 = 15,
        VBand4 = 16,
        VIIBand5 = 17,
        VIIIBand6 = 18,
        XIBand7 = 19,
        XIVBand10 = 20,
        XVIBand12 = 21,
        XVIIBand13 = 22,
        XVIIIBand14 = 23,
        XXVBand17 = 24,
        XXV = 25,
        XXXVI = 26,
        XXXVIII = 27,
        // Names that 250 RefinementGarterio uses (aliases of the E-UTRA bands above; band 39 a new number).
        Band7 = EutraBand7,
        Band38 = EutraBand38,
        Band40 = EutraBand40,
        Band39 = 28,
    }

    public enum ScannedBandwidth
    {
        BandwidthInvalid = -1,
        BandwidthAutoSelect,
        Bandwidth1p4MHz,
        Bandwidth3MHz,
        Bandwidth5MHz,
        Bandwidth10MHz,
        Bandwidth15MHz,
        Bandwidth20MHz,
        Bandwidth100kHz,
        Bandwidth250kHz,
        // Names that 088 RefinementPCTEL uses (aliases of the member they name, else new numbers; guesses).
        Invalid = 9,
        BANDWIDTH_1_4_MHZ = 10,
        BANDWIDTH_3_MHZ = Bandwidth3MHz,
        BANDWIDTH_5_MHZ = Bandwidth5MHz,
        BANDWIDTH_10_MHZ = Bandwidth10MHz,
        BANDWIDTH_15_MHZ = Bandwidth15MHz,
        BANDWIDTH_20_MHZ = Bandwidth20MHz,
        BANDWIDTH_1_4_MHZ_REDUCED_GUARD_TIME = 11,
        // Names that 353 RefinementDRT uses (aliases of the member they name, else new numbers; guesses: its bandwidth
        // switch lists them from 15 MHz down to 1.4 MHz, then 20 MHz).
        Scan25 = 12,
        BandwidthThirdThenHalf = Bandwidth15MHz,
        BandwidthNinePointSixMhz = Bandwidth10MHz,
        BandwidthSixPointFiveMhz = Bandwidth5MHz,
        BandwidthThreePointFiveMHz = Bandwidth3MHz,
        BandwidthOnePointFourMhz = Bandwidth1p4MHz,
        BandwidthTwenty = Bandwidth20MHz,
        Undetected = BandwidthInvalid,
        // The name 250 RefinementGarterio uses.
        Bandwidth20 = Bandwidth20MHz,
    }
}

namespace NORRIRA.Refinement.Utility.Event.Handoff
{
    /// <summary>The CDMA hard handoff kinds; the numbers are those the Qualcomm hard handoff composer casts (0 = none).</summary>
    public enum HardHandoffType
    {
        BandChanged = 1,
        ChannelChanged = 2,
        ActiveSetChanged = 3,
    }

    public enum IdleHandoffType
    {
        BandChanged,
        ChannelChanged,
        ActiveSetChanged,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Pilot = 3,
        ActiveSet = 4,
        BandClass = 5,
        Unknown = 6,
    }

    public enum SystemHandoffType
    {
        HandoffIdleToCdma,
        HandoffIdleToAnalog,
        HandoffIdleToEvdo,
        HandoffTrafficToAnalog,
        // The names 305's CDMA handoff events use; TrafficHandoffToCdma has no other name (next number).
        IdleHandoffToCdma = HandoffIdleToCdma,
        IdleHandoffToAnalog = HandoffIdleToAnalog,
        IdleHandoffToEVDo = HandoffIdleToEvdo,
        TrafficHandoffToAnalog = HandoffTrafficToAnalog,
        TrafficHandoffToCdma = 4,
        // The name 311's CdmaSystemHandoffEventComposer uses.
        IdleHandoffToEvDo = HandoffIdleToEvdo,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        IsTrafficHandoffToAnalog = 5,
        IsIdleHandoffToAnalog = 6,
        IsIdleHandoffToCdma = 7,
    }
}

namespace NORRIRA.Refinement.Utility.Event.Misc
{
    public enum EvdoAccessMessageReturnType
    {
        None,
        TCAMessage,
        ACAckMessage,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Idle = 3,
        Traffic = 4,
    }
}

namespace NORRIRA.Refinement.Utility.Event.Scanning
{
    public enum MissingWcdmaNeighborType
    {
        OnlyUndefinedNeighborsFound,
        UndefinedNeighborStrongerThanDefinedNeighbor,
        UndefinedNeighborAlmostAsStrongAsServingCell,
    }
}

namespace NORRIRA.Refinement.Utility.Eutra
{
    /// <summary>The measurement report trigger event (3GPP TS 36.331, ReportConfigEUTRA eventId, A1 to A5).</summary>
    public enum ReportConfigurationEventType
    {
        A1,
        A2,
        A3,
        A4,
        A5,
    }

    /// <summary>The trigger quantity (3GPP TS 36.331, ReportConfigEUTRA triggerQuantity: rsrp = 0, rsrq = 1).</summary>
    public enum RrcReportConfigurationTriggerQuantity
    {
        Rsrp,
        Rsrq,
    }
}
