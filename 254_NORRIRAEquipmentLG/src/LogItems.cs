using System;
using NORRIRA.Configuration;

// The log items the settings turn on and off, one a log code (they stood nowhere): written from the settings' properties
// and from LogItemBase, as the other drivers' property items are (a parameterless constructor for the serializer, off: a
// setting with no stored value takes a new, disabled item).

namespace NORRIRA.Equipment.LG.Settings
{
    [Serializable]
    public class CellInformationL1 : LogItemBase
    {
        public CellInformationL1() : this(false) { }

        public CellInformationL1(bool enabled) : base(enabled, LogCode.CellInformationL1) { }
    }

    [Serializable]
    public class ChannelInformation : LogItemBase
    {
        public ChannelInformation() : this(false) { }

        public ChannelInformation(bool enabled) : base(enabled, LogCode.ChannelInformation) { }
    }

    [Serializable]
    public class CqiInformation : LogItemBase
    {
        public CqiInformation() : this(false) { }

        public CqiInformation(bool enabled) : base(enabled, LogCode.CqiInformation) { }
    }

    [Serializable]
    public class PathProfileInformation : LogItemBase
    {
        public PathProfileInformation() : this(false) { }

        public PathProfileInformation(bool enabled) : base(enabled, LogCode.PathProfileInformation) { }
    }

    [Serializable]
    public class ServingCellSignalQualityInformation : LogItemBase
    {
        public ServingCellSignalQualityInformation() : this(false) { }

        public ServingCellSignalQualityInformation(bool enabled) : base(enabled, LogCode.ServingCellSignalQualityInformation) { }
    }

    [Serializable]
    public class CfiInformation : LogItemBase
    {
        public CfiInformation() : this(false) { }

        public CfiInformation(bool enabled) : base(enabled, LogCode.CfiInformation) { }
    }

    [Serializable]
    public class DlAckDetectionRate : LogItemBase
    {
        public DlAckDetectionRate() : this(false) { }

        public DlAckDetectionRate(bool enabled) : base(enabled, LogCode.DlAckDetectionRate) { }
    }

    [Serializable]
    public class RachInformation : LogItemBase
    {
        public RachInformation() : this(false) { }

        public RachInformation(bool enabled) : base(enabled, LogCode.RachInformation) { }
    }

    [Serializable]
    public class TaInformation : LogItemBase
    {
        public TaInformation() : this(false) { }

        public TaInformation(bool enabled) : base(enabled, LogCode.TaInformation) { }
    }

    [Serializable]
    public class TxPowerInformation : LogItemBase
    {
        public TxPowerInformation() : this(false) { }

        public TxPowerInformation(bool enabled) : base(enabled, LogCode.TxPowerInformation) { }
    }

    [Serializable]
    public class UlTransmissionModesUciR1 : LogItemBase
    {
        public UlTransmissionModesUciR1() : this(false) { }

        public UlTransmissionModesUciR1(bool enabled) : base(enabled, LogCode.UlTransmissionModesUciR1) { }
    }

    [Serializable]
    public class PdschPhyThroughput : LogItemBase
    {
        public PdschPhyThroughput() : this(false) { }

        public PdschPhyThroughput(bool enabled) : base(enabled, LogCode.PdschPhyThroughput) { }
    }

    [Serializable]
    public class PdschBler : LogItemBase
    {
        public PdschBler() : this(false) { }

        public PdschBler(bool enabled) : base(enabled, LogCode.PdschBler) { }
    }

    [Serializable]
    public class PbchBler : LogItemBase
    {
        public PbchBler() : this(false) { }

        public PbchBler(bool enabled) : base(enabled, LogCode.PbchBler) { }
    }

    [Serializable]
    public class DlGrantUlAckNackStatusImproved : LogItemBase
    {
        public DlGrantUlAckNackStatusImproved() : this(false) { }

        public DlGrantUlAckNackStatusImproved(bool enabled) : base(enabled, LogCode.DlGrantUlAckNackStatusImproved) { }
    }

    [Serializable]
    public class CommonDlGrantEventPdcchStatus : LogItemBase
    {
        public CommonDlGrantEventPdcchStatus() : this(false) { }

        public CommonDlGrantEventPdcchStatus(bool enabled) : base(enabled, LogCode.CommonDlGrantEventPdcchStatus) { }
    }

    [Serializable]
    public class PuschPhyThroughput : LogItemBase
    {
        public PuschPhyThroughput() : this(false) { }

        public PuschPhyThroughput(bool enabled) : base(enabled, LogCode.PuschPhyThroughput) { }
    }

    [Serializable]
    public class UlSchedulingStatusR1 : LogItemBase
    {
        public UlSchedulingStatusR1() : this(false) { }

        public UlSchedulingStatusR1(bool enabled) : base(enabled, LogCode.UlSchedulingStatusR1) { }
    }

    [Serializable]
    public class UlGrantDlAckNackStatusR1 : LogItemBase
    {
        public UlGrantDlAckNackStatusR1() : this(false) { }

        public UlGrantDlAckNackStatusR1(bool enabled) : base(enabled, LogCode.UlGrantDlAckNackStatusR1) { }
    }

    [Serializable]
    public class L1StatusInformation : LogItemBase
    {
        public L1StatusInformation() : this(false) { }

        public L1StatusInformation(bool enabled) : base(enabled, LogCode.L1StatusInformation) { }
    }

    [Serializable]
    public class PdcpUlThroughput : LogItemBase
    {
        public PdcpUlThroughput() : this(false) { }

        public PdcpUlThroughput(bool enabled) : base(enabled, LogCode.PdcpUlThroughput) { }
    }

    [Serializable]
    public class PdcpDlThroughput : LogItemBase
    {
        public PdcpDlThroughput() : this(false) { }

        public PdcpDlThroughput(bool enabled) : base(enabled, LogCode.PdcpDlThroughput) { }
    }

    [Serializable]
    public class PdcpUlStatistics2 : LogItemBase
    {
        public PdcpUlStatistics2() : this(false) { }

        public PdcpUlStatistics2(bool enabled) : base(enabled, LogCode.PdcpUlStatistics2) { }
    }

    [Serializable]
    public class PdcpDlStatistics2 : LogItemBase
    {
        public PdcpDlStatistics2() : this(false) { }

        public PdcpDlStatistics2(bool enabled) : base(enabled, LogCode.PdcpDlStatistics2) { }
    }

    [Serializable]
    public class RlcTxStates : LogItemBase
    {
        public RlcTxStates() : this(false) { }

        public RlcTxStates(bool enabled) : base(enabled, LogCode.RlcTxStates) { }
    }

    [Serializable]
    public class RlcRxStates : LogItemBase
    {
        public RlcRxStates() : this(false) { }

        public RlcRxStates(bool enabled) : base(enabled, LogCode.RlcRxStates) { }
    }

    [Serializable]
    public class RlcTxDataThroughput : LogItemBase
    {
        public RlcTxDataThroughput() : this(false) { }

        public RlcTxDataThroughput(bool enabled) : base(enabled, LogCode.RlcTxDataThroughput) { }
    }

    [Serializable]
    public class RlcRxDataThroughput : LogItemBase
    {
        public RlcRxDataThroughput() : this(false) { }

        public RlcRxDataThroughput(bool enabled) : base(enabled, LogCode.RlcRxDataThroughput) { }
    }

    [Serializable]
    public class MacState : LogItemBase
    {
        public MacState() : this(false) { }

        public MacState(bool enabled) : base(enabled, LogCode.MacState) { }
    }

    [Serializable]
    public class RachReqInfo : LogItemBase
    {
        public RachReqInfo() : this(false) { }

        public RachReqInfo(bool enabled) : base(enabled, LogCode.RachReqInfo) { }
    }

    [Serializable]
    public class MacDlStatistic : LogItemBase
    {
        public MacDlStatistic() : this(false) { }

        public MacDlStatistic(bool enabled) : base(enabled, LogCode.MacDlStatistic) { }
    }

    [Serializable]
    public class MacDlPdu : LogItemBase
    {
        public MacDlPdu() : this(false) { }

        public MacDlPdu(bool enabled) : base(enabled, LogCode.MacDlPdu) { }
    }

    [Serializable]
    public class DorbeTraStatistics : LogItemBase
    {
        public DorbeTraStatistics() : this(false) { }

        public DorbeTraStatistics(bool enabled) : base(enabled, LogCode.DorbeTraStatistics) { }
    }

    [Serializable]
    public class DorbeTraPdu : LogItemBase
    {
        public DorbeTraPdu() : this(false) { }

        public DorbeTraPdu(bool enabled) : base(enabled, LogCode.DorbeTraPdu) { }
    }

    [Serializable]
    public class MacThroughput : LogItemBase
    {
        public MacThroughput() : this(false) { }

        public MacThroughput(bool enabled) : base(enabled, LogCode.MacThroughput) { }
    }

    [Serializable]
    public class RachRspGeneralInfo : LogItemBase
    {
        public RachRspGeneralInfo() : this(false) { }

        public RachRspGeneralInfo(bool enabled) : base(enabled, LogCode.RachRspGeneralInfo) { }
    }

    [Serializable]
    public class MacHarqAckNackInfo : LogItemBase
    {
        public MacHarqAckNackInfo() : this(false) { }

        public MacHarqAckNackInfo(bool enabled) : base(enabled, LogCode.MacHarqAckNackInfo) { }
    }

    [Serializable]
    public class MacBlerInfo : LogItemBase
    {
        public MacBlerInfo() : this(false) { }

        public MacBlerInfo(bool enabled) : base(enabled, LogCode.MacBlerInfo) { }
    }

    [Serializable]
    public class MacConfigurationInfo : LogItemBase
    {
        public MacConfigurationInfo() : this(false) { }

        public MacConfigurationInfo(bool enabled) : base(enabled, LogCode.MacConfigurationInfo) { }
    }

    [Serializable]
    public class EquivalentPlmn : LogItemBase
    {
        public EquivalentPlmn() : this(false) { }

        public EquivalentPlmn(bool enabled) : base(enabled, LogCode.EquivalentPlmn) { }
    }

    [Serializable]
    public class ForbiddenPlmnList : LogItemBase
    {
        public ForbiddenPlmnList() : this(false) { }

        public ForbiddenPlmnList(bool enabled) : base(enabled, LogCode.ForbiddenPlmnList) { }
    }

    [Serializable]
    public class ForbiddenPlmnForEpsServiceList : LogItemBase
    {
        public ForbiddenPlmnForEpsServiceList() : this(false) { }

        public ForbiddenPlmnForEpsServiceList(bool enabled) : base(enabled, LogCode.ForbiddenPlmnForEpsServiceList) { }
    }

    [Serializable]
    public class EquivalentHplmnList : LogItemBase
    {
        public EquivalentHplmnList() : this(false) { }

        public EquivalentHplmnList(bool enabled) : base(enabled, LogCode.EquivalentHplmnList) { }
    }

    [Serializable]
    public class PdnAddressR3 : LogItemBase
    {
        public PdnAddressR3() : this(false) { }

        public PdnAddressR3(bool enabled) : base(enabled, LogCode.PdnAddressR3) { }
    }

    [Serializable]
    public class EsmInstanceInformationR3 : LogItemBase
    {
        public EsmInstanceInformationR3() : this(false) { }

        public EsmInstanceInformationR3(bool enabled) : base(enabled, LogCode.EsmInstanceInformationR3) { }
    }

    [Serializable]
    public class PdnProcedureStatusR3 : LogItemBase
    {
        public PdnProcedureStatusR3() : this(false) { }

        public PdnProcedureStatusR3(bool enabled) : base(enabled, LogCode.PdnProcedureStatusR3) { }
    }

    [Serializable]
    public class NasSystemInformationOfCurrentCell : LogItemBase
    {
        public NasSystemInformationOfCurrentCell() : this(false) { }

        public NasSystemInformationOfCurrentCell(bool enabled) : base(enabled, LogCode.NasSystemInformationOfCurrentCell) { }
    }

    [Serializable]
    public class NasStateR4 : LogItemBase
    {
        public NasStateR4() : this(false) { }

        public NasStateR4(bool enabled) : base(enabled, LogCode.NasStateR4) { }
    }

    [Serializable]
    public class AvailablePlmnList : LogItemBase
    {
        public AvailablePlmnList() : this(false) { }

        public AvailablePlmnList(bool enabled) : base(enabled, LogCode.AvailablePlmnList) { }
    }

    [Serializable]
    public class NasMessage : LogItemBase
    {
        public NasMessage() : this(false) { }

        public NasMessage(bool enabled) : base(enabled, LogCode.NasMessage) { }
    }

    [Serializable]
    public class NasSignalingFailure : LogItemBase
    {
        public NasSignalingFailure() : this(false) { }

        public NasSignalingFailure(bool enabled) : base(enabled, LogCode.NasSignalingFailure) { }
    }

    [Serializable]
    public class RadioProblemCause : LogItemBase
    {
        public RadioProblemCause() : this(false) { }

        public RadioProblemCause(bool enabled) : base(enabled, LogCode.RadioProblemCause) { }
    }

    [Serializable]
    public class CellInformationPS : LogItemBase
    {
        public CellInformationPS() : this(false) { }

        public CellInformationPS(bool enabled) : base(enabled, LogCode.CellInformationPS) { }
    }

    [Serializable]
    public class CellReselection : LogItemBase
    {
        public CellReselection() : this(false) { }

        public CellReselection(bool enabled) : base(enabled, LogCode.CellReselection) { }
    }

    [Serializable]
    public class RrcMessage3Asn1 : LogItemBase
    {
        public RrcMessage3Asn1() : this(false) { }

        public RrcMessage3Asn1(bool enabled) : base(enabled, LogCode.RrcMessage3Asn1) { }
    }

    [Serializable]
    public class RrcBchStatus : LogItemBase
    {
        public RrcBchStatus() : this(false) { }

        public RrcBchStatus(bool enabled) : base(enabled, LogCode.RrcBchStatus) { }
    }

    [Serializable]
    public class RrcFreqScanInformation : LogItemBase
    {
        public RrcFreqScanInformation() : this(false) { }

        public RrcFreqScanInformation(bool enabled) : base(enabled, LogCode.RrcFreqScanInformation) { }
    }

    [Serializable]
    public class NeighborCellLists2 : LogItemBase
    {
        public NeighborCellLists2() : this(false) { }

        public NeighborCellLists2(bool enabled) : base(enabled, LogCode.NeighborCellLists2) { }
    }

    [Serializable]
    public class HandoverHistory : LogItemBase
    {
        public HandoverHistory() : this(false) { }

        public HandoverHistory(bool enabled) : base(enabled, LogCode.HandoverHistory) { }
    }

    [Serializable]
    public class IratNeighborCellList : LogItemBase
    {
        public IratNeighborCellList() : this(false) { }

        public IratNeighborCellList(bool enabled) : base(enabled, LogCode.IratNeighborCellList) { }
    }

    [Serializable]
    public class RlcTxConfiguration : LogItemBase
    {
        public RlcTxConfiguration() : this(false) { }

        public RlcTxConfiguration(bool enabled) : base(enabled, LogCode.RlcTxConfiguration) { }
    }

    [Serializable]
    public class RlcRxConfiguration : LogItemBase
    {
        public RlcRxConfiguration() : this(false) { }

        public RlcRxConfiguration(bool enabled) : base(enabled, LogCode.RlcRxConfiguration) { }
    }

    [Serializable]
    public class EmmUsimDataEfImsi : LogItemBase
    {
        public EmmUsimDataEfImsi() : this(false) { }

        public EmmUsimDataEfImsi(bool enabled) : base(enabled, LogCode.EmmUsimDataEfImsi) { }
    }

    [Serializable]
    public class EmmNvmDataNvmImsi : LogItemBase
    {
        public EmmNvmDataNvmImsi() : this(false) { }

        public EmmNvmDataNvmImsi(bool enabled) : base(enabled, LogCode.EmmNvmDataNvmImsi) { }
    }

    [Serializable]
    public class EmmNvmDataNvmImei : LogItemBase
    {
        public EmmNvmDataNvmImei() : this(false) { }

        public EmmNvmDataNvmImei(bool enabled) : base(enabled, LogCode.EmmNvmDataNvmImei) { }
    }

    [Serializable]
    public class EmmNvmDataNvmSwVer : LogItemBase
    {
        public EmmNvmDataNvmSwVer() : this(false) { }

        public EmmNvmDataNvmSwVer(bool enabled) : base(enabled, LogCode.EmmNvmDataNvmSwVer) { }
    }

    [Serializable]
    public class DimStatistics : LogItemBase
    {
        public DimStatistics() : this(false) { }

        public DimStatistics(bool enabled) : base(enabled, LogCode.DimStatistics) { }
    }

}
