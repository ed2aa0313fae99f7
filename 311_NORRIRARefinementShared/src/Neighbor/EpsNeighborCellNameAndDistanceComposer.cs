/*
 * Finds names and distances for TDD EPS neighbor cells by matching each neighbor's PCI and
 * downlink EARFCN against loaded cell files, measured from the current position. The identity and
 * EARFCN handlers only store the latest element and set timeToTrigger. A second pulse also sets
 * the flag when the interval trigger fires. OnFinalCompose2 then does the work once per raised
 * flag and clears the flag, so several inputs before that call cause a single computation. An
 * equipment disconnect puts both outputs out of context together.
 */
namespace NORRIRA.Refinement.Shared.Neighbor
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Components;
    using NORRIRA.DataModel;
    using NORRIRA.InformationElement;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.CellFileHandler;
    using NORRIRA.Refinement.Utility.CellNameAndDistance;

    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(InformationElementIdentity.INTERNAL_SECOND_PULSE)]
    [ComposerDependency(InformationElementIdentity.EPS_NEIGHBOR_CELL_DOWNLINK_EARFCN_TDD)]
    [ComposerDependency(InformationElementIdentity.EPS_NEIGHBOR_CELL_IDENTITY_TDD)]
    [ComposerDependency(MessageIdentity.L3_EPS_MEASUREMENT_RESULT_NEIGHBOUR_CELLS_TDD)] 
    [ComposerDependency(InformationElementIdentity.EQUIPMENT_DISCONNECT)]
    public sealed class EpsNeighborCellNameAndDistanceComposer : NORRIRA.InformationElement.EpsNeighborCellNameAndDistanceComposer
    {
        /// <summary>
        /// Raised by any input that calls for a recompute; consumed and cleared in OnFinalCompose2.
        /// </summary>
        private bool timeToTrigger;
        /// <summary>
        /// Lets chosen second pulses force a recompute, so names and distances are refreshed even
        /// when neither neighbor element changes.
        /// </summary>
        private readonly IntervalTriggerOnSecondPulse intervalTrigger;

        /// <summary>
        /// The latest elements, read together key by key in OnFinalCompose2; both must be non-null
        /// and in context before they are used.
        /// </summary>
        private EpsNeighborCellIdentity latestEpsNeighborCellIdentity;
        private EpsNeighborDownlinkEarfcn latestEpsNeighborDownlinkEarfcn;

        public EpsNeighborCellNameAndDistanceComposer(ICellFileHandler cellFileHandler, IPositionManager positionManager) 
            : base(cellFileHandler, positionManager)
        {
            intervalTrigger = new IntervalTriggerOnSecondPulse(10);
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsNeighborCellIdentity>(
                        delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.EPS_NEIGHBOR_CELL_IDENTITY_TDD); },
                        OnEpsNeighborCellIdentity),

                ComposerTaskBuilder.Receive<EpsNeighborDownlinkEarfcn>(
                        delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.EPS_NEIGHBOR_CELL_DOWNLINK_EARFCN_TDD); },
                        OnEpsNeighborCellDownlinkEarfcn),

                ComposerTaskBuilder.Receive<InternalSecondPulse>(
                        delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.INTERNAL_SECOND_PULSE); },
                        OnInternalSecondPulse),

                 ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.EQUIPMENT_DISCONNECT); },
                        OnEquipmentDisconnect)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            // The default instance gets the same cell file handler and position manager, so it
            // resolves cells in the same way.
            return new EpsNeighborCellNameAndDistanceComposer(CellFileHandler, PositionManager);
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (!timeToTrigger)
                return;

            // Cleared before the branch so that each trigger causes exactly one pass, whichever
            // path runs.
            timeToTrigger = false;

            // Names and distances need loaded cell files and both neighbor elements; if any of
            // these is missing, both outputs go out of context.
            if (CellFileHandler.AnyCellFilesLoaded && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestEpsNeighborCellIdentity) && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestEpsNeighborDownlinkEarfcn))
            {
                // Position for the input's route at the input's time, used by the helper to work
                // out distances.
                var currentValidGeographicalPosition = GetCurrentValidPosition(producerInput.ProviderInstanceIdentity.RouteIdentity, producerInput.UtcTime);

                var earfcnList = new List<Earfcn>();
                var pciList = new List<int?>();

                // Looks up each identity key in the EARFCN element as well, which keeps the two
                // lists index-aligned: entry i of pciList and of earfcnList describe the same
                // neighbor. A key with no EARFCN gets Earfcn.InvalidValue and is not dropped,
                // because dropping it would shift the alignment.
                foreach (var identity in latestEpsNeighborCellIdentity.PossibleKeys)
                {
                    pciList.Add(latestEpsNeighborCellIdentity.ToInt32(identity));
                    var earfcn = latestEpsNeighborDownlinkEarfcn.ToInt32(identity);
                    earfcnList.Add(earfcn.HasValue ? new Earfcn(earfcn.Value) : Earfcn.InvalidValue);
                }

                var helper = new EpsCellNameAndDistanceHelper(earfcnList, pciList, currentValidGeographicalPosition, CellFileHandler);
                // Names and distances are judged separately, so one can be published while the
                // other goes out of context.
                if (helper.AnyValidCellName)
                    CreateEpsNeighborCellNameIfChanged(producerInput.UtcTime, helper.Cellnames);
                else
                    CreateEpsNeighborCellNameOutOfContext(producerInput.UtcTime);

                if (helper.AnyValidDistance)
                    CreateEpsNeighborCellDistanceIfChanged(producerInput.UtcTime, helper.CellDistances);
                else
                    CreateEpsNeighborCellDistanceOutOfContext(producerInput.UtcTime);
            }
            else
            {
                CreateEpsNeighborCellNameOutOfContext(producerInput.UtcTime);
                CreateEpsNeighborCellDistanceOutOfContext(producerInput.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateEpsNeighborCellNameOutOfContext(ie.UtcTime);
            CreateEpsNeighborCellDistanceOutOfContext(ie.UtcTime);
        }

        private void OnEpsNeighborCellIdentity(EpsNeighborCellIdentity ie)
        {
            latestEpsNeighborCellIdentity = ie;
            // Only sets the flag; the work waits for OnFinalCompose2 so it sees the latest of both
            // elements.
            timeToTrigger = true;
        }

        private void OnEpsNeighborCellDownlinkEarfcn(EpsNeighborDownlinkEarfcn ie)
        {
            latestEpsNeighborDownlinkEarfcn = ie;
            timeToTrigger = true;
        }

        private void OnInternalSecondPulse(InternalSecondPulse ie)
        {
            // A pulse that is out of context is ignored and never reaches the interval trigger.
            if (ie.InContext)
            {
                if (intervalTrigger.CheckIfTimeToTrigger(ie.Value))
                    timeToTrigger = true;
            }
        }
    }
}
