// Written: the constructor half of HiSilicon messages declared partial whose other half, holding
// the constructor that their CreateMessage calls, stood nowhere. Each hands its identity and frame to its base,
// as every other HiSilicon message does.
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    public partial class HiSiliconCellQualityInfoRequest
    {
        protected HiSiliconCellQualityInfoRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconEmmAttachRequest
    {
        protected HiSiliconEmmAttachRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconEmmEmmUlNasTransport
    {
        protected HiSiliconEmmEmmUlNasTransport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconEmmSerReject
    {
        protected HiSiliconEmmSerReject(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconEsmBearer12Setup
    {
        protected HiSiliconEsmBearer12Setup(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconGPRSPDPContextNASQOSInd
    {
        protected HiSiliconGPRSPDPContextNASQOSInd(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconGuCellParamInd
    {
        protected HiSiliconGuCellParamInd(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconGuGprsLineChartTtfInfo
    {
        protected HiSiliconGuGprsLineChartTtfInfo(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconGuGprsRlcDataThroughputDownlinkConfirmation
    {
        protected HiSiliconGuGprsRlcDataThroughputDownlinkConfirmation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconGuHsdpaLinkStatisticsCnf
    {
        protected HiSiliconGuHsdpaLinkStatisticsCnf(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconGuWasOtaRequest
    {
        protected HiSiliconGuWasOtaRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconGuWcdmaServingActiveNeighboringCellsCnf
    {
        protected HiSiliconGuWcdmaServingActiveNeighboringCellsCnf(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconInterlayerNasStatus
    {
        protected HiSiliconInterlayerNasStatus(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconInterlayerTdsDPCHConfigReqInformation
    {
        protected HiSiliconInterlayerTdsDPCHConfigReqInformation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconInterlayerTdsEpuchConfigReqInformation
    {
        protected HiSiliconInterlayerTdsEpuchConfigReqInformation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconL2HoMacRxLastPdu
    {
        protected HiSiliconL2HoMacRxLastPdu(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconLteForceHandOverAndCellReselectionConfirmation
    {
        protected HiSiliconLteForceHandOverAndCellReselectionConfirmation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconLtePdschTransmissionModeInformation
    {
        protected HiSiliconLtePdschTransmissionModeInformation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconNasGutiInfoVersion1Confirmation
    {
        protected HiSiliconNasGutiInfoVersion1Confirmation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconPhyUlThroughputInfoRequest
    {
        protected HiSiliconPhyUlThroughputInfoRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconRrcG2LCcoFail
    {
        protected HiSiliconRrcG2LCcoFail(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconRrcG2LHandoverFail
    {
        protected HiSiliconRrcG2LHandoverFail(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconRrcL2GReselectionSucceed
    {
        protected HiSiliconRrcL2GReselectionSucceed(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconRrcL2WReselectionFail
    {
        protected HiSiliconRrcL2WReselectionFail(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconRrcL2WReselectionSucceed
    {
        protected HiSiliconRrcL2WReselectionSucceed(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconRrcRrcConnectionRequest
    {
        protected HiSiliconRrcRrcConnectionRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconRrcW2LPlmnSearchFail
    {
        protected HiSiliconRrcW2LPlmnSearchFail(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconTrrcOmEvtCellSearchSpecList
    {
        protected HiSiliconTrrcOmEvtCellSearchSpecList(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconTrrcOmEvtG2TCcoFail
    {
        protected HiSiliconTrrcOmEvtG2TCcoFail(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconTrrcOmEvtG2TReselectionFail
    {
        protected HiSiliconTrrcOmEvtG2TReselectionFail(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconTrrcOmEvtG2TReselectionSucceed
    {
        protected HiSiliconTrrcOmEvtG2TReselectionSucceed(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconTrrcOmEvtSibReceive
    {
        protected HiSiliconTrrcOmEvtSibReceive(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconTrrcOmEvtT2LPlmnSearchStart
    {
        protected HiSiliconTrrcOmEvtT2LPlmnSearchStart(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconUeCampCellInfoRequest
    {
        protected HiSiliconUeCampCellInfoRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconUeHandoverLatencyVersion1
    {
        protected HiSiliconUeHandoverLatencyVersion1(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconUeImsiInd
    {
        protected HiSiliconUeImsiInd(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconUeTdsBasicInfo
    {
        protected HiSiliconUeTdsBasicInfo(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }

    public partial class HiSiliconUtranNeighborCellReselectionInformation
    {
        protected HiSiliconUtranNeighborCellReselectionInformation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
    }
}
