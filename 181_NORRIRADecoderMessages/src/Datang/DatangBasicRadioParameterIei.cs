/*
 * Names the identifier values of Datang basic radio parameter elements, so a raw identifier can be
 * cast to a readable member. Values cluster by range: 0x1 to 0x7 for dedicated-link measurements,
 * 0x40 to 0x5a for serving cell and UE settings, 0x60 and 0x70 for MM and GMM, and 0x80 to 0x8c
 * for GSM.
 */
namespace NORRIRA.Decoder.Messages.Datang
{
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;

    [SuppressMessage("Microsoft.Naming", "CA1717", Justification = "It is not plural")]
    public enum DatangBasicRadioParameterIei
    {
        /// <summary>
        /// Zero is the enum's default value, so a field that was never set reads as Unknown.
        /// </summary>
        Unknown = 0x0,
        TimeslotIscp = 0x1,
        DpchRscp = 0x2,
        TimingAdvance = 0x3,
        TransmittedPower = 0x4,
        CctrchSir = 0x5,
        DownlinkTargetSir = 0x6,
        Bler = 0x7,
        ScellPccpchRscp = 0x40,
        ScellPathloss = 0x41,
        ScellCellIdentifier = 0x42,
        ScellCellParameterId = 0x43,
        ScellUarfcn = 0x44,
        ScellUraIdentityList = 0x45,
        ScellDrxCoefficient = 0x46,
        ScellCellBarred = 0x47,
        ScellSintraSearch = 0x48,
        ScellSinterSearch = 0x49,
        ScellSsearchHcs = 0x4a,
        ScellTreselections = 0x4b,
        ScellHcsPrio = 0x4c,
        ScellQHysts = 0x4d,
        ScellSrxlev = 0x4e,
        ScellRs = 0x4f,
        ScellCarrierRssi = 0x50,
        ScellHs = 0x51,
        NeighborCellParameterList = 0x52,
        NeighborCellState = 0x53,
        UeId = 0x54,
        HsdpaCategory = 0x55,
        Hrnti = 0x56,
        Sinterrat = 0x57,
        DedicatedTrchParameters = 0x58,
        DedicatedPhychParameters = 0x59,
        HsupaCategory = 0x5a,
        MmInformation = 0x60,
        GmmInformation = 0x70,
        /// <summary>
        /// This member sits out of numeric order, between GsmMsClass and GsmTlli. No member has
        /// 0x87, so casting 0x87 gives an unnamed value.
        /// </summary>
        RatIndicate = 0x8b,
        GsmServingCellSystemInformation = 0x80,
        GsmServingCellReselectionSystemInformation = 0x81,
        GsmServingCellRadioInformation = 0x82,
        GsmServingCellDownlinkSignalingCounterValue = 0x83,
        GsmNeighborCellInformation = 0x84,
        GsmMsMultislotClass = 0x85,
        GsmDedicatedChannelInformation = 0x86,
        GsmDedicatedMeasurementInformation = 0x88,
        GsmServingCellRadioLinkTimeoutCounter = 0x89,
        GsmMsClass = 0x8a,
        GsmTlli = 0x8c
    }
}
