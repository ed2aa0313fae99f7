// Written: the shared composer layer over the IE parts' composer bases that the vendor refinements (183 HiSilicon, also
// 064, 134, 352) derive from as Shared.X; they stood nowhere. Each is a twin of 311's ImsiComposer /
// UeApplicationLayerThroughputDownlinkComposer: the element goes out of context when the equipment disconnects; the
// vendor composers add their message handlers beside the task given here.
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using EquipmentDisconnect = NORRIRA.InformationElement.EquipmentDisconnect;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class PtmsiComposer : NORRIRA.InformationElement.PtmsiComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        ie => CreatePtmsiOutOfContext(ie.UtcTime)));
            }
        }
    }

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TmsiComposer : NORRIRA.InformationElement.TmsiComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        ie => CreateTmsiOutOfContext(ie.UtcTime)));
            }
        }
    }

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class UeApplicationLayerThroughputUplinkComposer : NORRIRA.InformationElement.UeApplicationLayerThroughputUplinkComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        ie => CreateOutOfContext(ie.UtcTime)));
            }
        }
    }

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsAntennaCorrelationComposer : NORRIRA.InformationElement.EpsAntennaCorrelationComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        ie => CreateOutOfContext(ie.UtcTime)));
            }
        }
    }

    /// <summary>
    /// Keeps the latest RRC state for the vendors (they take Ec/No by RRC state) and gives the serving Ec/No.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RrcState)]
    [ComposerDependency(InformationElementIdentity.UtranServingCellUarfcn)]
    [ComposerDependency(InformationElementIdentity.WcdmaServingCellScramblingCode)]
    public abstract class WcdmaServingCpichEcNoComposer : NORRIRA.InformationElement.WcdmaServingCpichEcNoComposer
    {
        protected RrcState LatestRrcState { get; private set; }

        // Written for the Qualcomm refinement (352): the latest serving UARFCN and scrambling code, and those in
        // context when the serving Ec/No was last created (guess: CreateEcNoAndUpdateScUarfcn "updates" them so).
        protected NORRIRA.InformationElement.UtranServingCellUarfcn LatestUtranServingCellUarfcn { get; private set; }

        protected NORRIRA.InformationElement.WcdmaServingCellScramblingCode LatestWcdmaServingCellScramblingCode { get; private set; }

        protected NORRIRA.InformationElement.UtranServingCellUarfcn LastUpdatedUtranServingCellUarfcn { get; private set; }

        protected NORRIRA.InformationElement.WcdmaServingCellScramblingCode LastUpdatedWcdmaServingCellScramblingCode { get; private set; }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<RrcState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RrcState),
                        ie => LatestRrcState = ie),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.UtranServingCellUarfcn>(
                        ie => ie.IsInformationElement(InformationElementIdentity.UtranServingCellUarfcn),
                        ie => LatestUtranServingCellUarfcn = ie),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.WcdmaServingCellScramblingCode>(
                        ie => ie.IsInformationElement(InformationElementIdentity.WcdmaServingCellScramblingCode),
                        ie => LatestWcdmaServingCellScramblingCode = ie),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        ie => CreateOutOfContext(ie.UtcTime)));
            }
        }

        // Guess: the serving Ec/No element holds no scrambling code or UARFCN of its own, so only the value is sent.
        protected void CreateEcNoAndUpdateScUarfcn(UtcTime utcTime, EcNo value)
        {
            Create(utcTime, value);
            LastUpdatedUtranServingCellUarfcn = LatestUtranServingCellUarfcn;
            LastUpdatedWcdmaServingCellScramblingCode = LatestWcdmaServingCellScramblingCode;
        }
    }
}

namespace NORRIRA.Refinement.Shared.Internal
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using EquipmentDisconnect = NORRIRA.InformationElement.EquipmentDisconnect;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class InternalIntersystemTdscdmaNeighborUarfcnCellParameterIdComposer : NORRIRA.InformationElement.InternalIntersystemTdscdmaNeighborUarfcnCellParameterIdComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        ie => CreateOutOfContext(ie.UtcTime)));
            }
        }
    }
}

namespace NORRIRA.Refinement.Shared.RadioMeasurement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using EquipmentDisconnect = NORRIRA.InformationElement.EquipmentDisconnect;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RrcState)]
    public abstract class WcdmaServingCpichRscpPerAntennaComposer : NORRIRA.InformationElement.WcdmaServingCpichRscpPerAntennaComposer
    {
        /// <summary>
        /// The latest RRC state (written for 064's MIVOTO composer, which gives RSCP only outside idle).
        /// </summary>
        protected NORRIRA.InformationElement.RrcState LatestRrcState { get; private set; }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        ie => CreateOutOfContext(ie.UtcTime)),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RrcState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RrcState),
                        ie => LatestRrcState = ie));
            }
        }
    }
}
