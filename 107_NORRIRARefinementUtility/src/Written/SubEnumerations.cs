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
    }

    public enum InterfererTypeValue
    {
        NotInterfering,
        Interferer,
    }
}

namespace NORRIRA.Refinement.Utility.EpsScanning
{
    public enum ScannedBand
    {
        BandInvalid = -1,
        // The name 329's EpsScannedBand gives the band that is not known (alias; guess).
        Undefined = BandInvalid,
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
