// Written for the build: the value sets under which this part's composers read byte fields of 020's TVP messages; they
// stood nowhere. Where 191's text tables give the coding, it is kept (TTI: 0 = 10 ms, 1 = 20 ms, 2 = 40 ms, 3 = 80 ms;
// RLC mode: 0 = UM, 1 = AM, 2 = TM; channel direction: 0 = UL, 1 = DL, 2 = both); the other numbers are guesses.
namespace NORRIRA.Refinement.EMP
{
    public enum TvpRlcMode : byte
    {
        RLC_UNACKNOWLEDGED = 0,
        RLC_ACKNOWLEDGED = 1,
        RLC_TRANSPARENT = 2,
    }

    public static class TvpService
    {
        public const byte Undetermined = 0; // guess
    }

    public static class TvpTransferMode
    {
        public const byte Passive = 0; // guess
    }

    public static class TvpGasScanMode
    {
        public const byte NoScan = 0; // guess
        public const byte Search = 1; // guess
    }

    public enum TvpRrcSubStateCell_Dch : byte
    {
        NORRIRA_RRC_CELL_DCH_UE_GENERIC_ACTIVE = 0, // guess
    }

    /// <summary>
    /// The GSM elements the EMP mode composer depends on, under the names it gives them.
    /// </summary>
    public static class GsmInformationElement
    {
        public const NORRIRA.IdentityRepository.InformationElementIdentity MmState = NORRIRA.IdentityRepository.InformationElementIdentity.MmState;
        public const NORRIRA.IdentityRepository.InformationElementIdentity TvpMphState = NORRIRA.IdentityRepository.InformationElementIdentity.TvpMphState;
    }
}

namespace NORRIRA.Refinement.MIVOTO
{
    public enum TTIType : byte
    {
        _10ms = 0,
        _20ms = 1,
        _40ms = 2,
        _80ms = 3,
    }

    public enum ChannelDirection : byte
    {
        Ul = 0,
        Dl = 1,
        Combined = 2,
        DchPlusCell1HsPdsch = 3, // guess
        DchPlusCell1HsPdschPlus = 4, // guess
        DchPlusCell2HsPdschPlus = 5, // guess
        DchPlusHsDschPlus = 6, // guess
    }

    /// <summary>
    /// The GSM adjacent scan mode of the common control's GAS scan mode (as TvpGasScanMode; guess).
    /// </summary>
    public static class ScanMode
    {
        public const byte NoScan = 0; // guess
    }

    /// <summary>
    /// The EGPRS BEP report's type fields (guesses).
    /// </summary>
    public enum BepType : byte
    {
        CvNotReported = 0, // guess
        ReportingNumberOfMeanBep = 1, // guess
    }
}

namespace NORRIRA.Refinement.MIVOTO
{
    /// <summary>
    /// The speech codec control values the MIVOTO composer sets (311's composer sets 1 to 3 from the ms status bits;
    /// Limited = 1 is a guess).
    /// </summary>
    public static class SCC
    {
        public const byte Limited = 1;
    }
}
