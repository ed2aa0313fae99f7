/*
 * Produces the EPS serving cell name and distance by looking up the cached serving cell identity
 * and downlink EARFCN elements in the loaded cell files, together with the current valid position.
 * The element handlers only cache their input and set a trigger flag. The computation runs in
 * OnFinalCompose2, which clears the flag first, so several inputs arriving before one
 * OnFinalCompose2 call lead to a single lookup. The flag is also raised by in-context second
 * pulses whenever the interval trigger reports it is time, so the position is re-read even without
 * new cell data. A disconnect sets both outputs out of context at once.
 */
namespace NORRIRA.Refinement.Shared.ServingCell
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.CellFileHandler;
    using NORRIRA.Domain.Components;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.CellNameAndDistance;
    using NORRIRA.Business.Positioning;

    [ComposerDependency(InformationElementIdentity.EpsServingCellIdentity)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkEarfcn)]
    [ComposerDependency(InformationElementIdentity.InternalSecondPulse)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.GpsPosition)]
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    public sealed class EpsServingCellNameAndDistanceComposer :
        NORRIRA.InformationElement.EpsServingCellNameAndDistanceComposer
    {
        /// <summary>
        /// Set by the handlers and cleared before the lookup, so a lookup that produces nothing is
        /// not repeated until another input raises the flag again.
        /// </summary>
        private bool timeToTrigger = false;
        private readonly IntervalTriggerOnSecondPulse intervalTrigger;

        private EpsServingCellIdentity latestEpsServingCellIdentity;
        private EpsServingCellDownlinkEarfcn latestEpsServingCellDownlinkEarfcn;

        public EpsServingCellNameAndDistanceComposer(
            ICellFileHandler cellFileHandler,
            IPositionManager positionManager)
            : base(cellFileHandler, positionManager)
        {
            // The interval trigger is built with 10 and consulted only from OnInternalSecondPulse.
            intervalTrigger = new IntervalTriggerOnSecondPulse(10);
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsServingCellIdentity>(ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellIdentity), OnEpsServingCellIdentity),
                ComposerTaskBuilder.Receive<EpsServingCellDownlinkEarfcn>(ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellDownlinkEarfcn), OnEpsServingCellDownlinkEarfcn),
                ComposerTaskBuilder.Receive<InternalSecondPulse>(ie => ie.IsInformationElement(InformationElementIdentity.InternalSecondPulse), OnInternalSecondPulse),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellNameAndDistanceComposer(CellFileHandler, PositionManager);
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (timeToTrigger)
            {
                timeToTrigger = false;

                // At least one cell file must be loaded, and both cached elements must be non-null
                // and in context. Otherwise both outputs are set out of context instead of being
                // computed.
                if (CellFileHandler.AnyCellFilesLoaded && latestEpsServingCellIdentity.IsNotNullAndInContext() && latestEpsServingCellDownlinkEarfcn.IsNotNullAndInContext())
                {
                    NORRIRA.Business.Positioning.GeographicalPosition positionRavenna = GetCurrentValidPosition(producerInput.ProviderInstanceIdentity.RouteIdentity, producerInput.UtcTime);
                    List<Earfcn> earfcns = new List<Earfcn>();
                    List<int?> cellnames = new List<int?>();

                    // Each key of the identity element indexes both elements, so the two lists
                    // stay aligned by position: the i-th cell name pairs with the i-th EARFCN. A
                    // null EARFCN result becomes Earfcn.InvalidValue, so there is still one entry
                    // per key. The cell value is added as its nullable result.
                    foreach (int index in latestEpsServingCellIdentity.PossibleKeys)
                    {
                        int tempEarfcn = index;
                        cellnames.Add(latestEpsServingCellIdentity.ToInt32(tempEarfcn));
                        int? earfcnValue = latestEpsServingCellDownlinkEarfcn.ToInt32(tempEarfcn);
                        Earfcn earfcn = earfcnValue.HasValue ? new Earfcn(earfcnValue.Value) : Earfcn.InvalidValue;

                        earfcns.Add(earfcn);
                    }

                    EpsCellNameAndDistanceHelper ncndh = new EpsCellNameAndDistanceHelper(earfcns, cellnames, positionRavenna, CellFileHandler);

                    // Name and distance are decided independently. If the helper reports valid
                    // names but no valid distance, names are created and distance is set out of
                    // context.
                    if (ncndh.AnyValidCellName)
                    {
                        CreateEpsServingCellNameIfChanged(producerInput.UtcTime, ncndh.Cellnames);
                    }
                    else
                    {
                        CreateEpsServingCellNameOutOfContext(producerInput.UtcTime);
                    }

                    if (ncndh.AnyValidDistance)
                    {
                        CreateEpsServingCellDistanceIfChanged(producerInput.UtcTime, ncndh.CellDistances);
                    }
                    else
                    {
                        CreateEpsServingCellDistanceOutOfContext(producerInput.UtcTime);
                    }
                }
                else
                {
                    CreateEpsServingCellNameOutOfContext(producerInput.UtcTime);
                    CreateEpsServingCellDistanceOutOfContext(producerInput.UtcTime);
                }
            }
        }

        /// <summary>
        /// Neither the cached elements nor the trigger flag are cleared, so a pending trigger can
        /// still compute on the next OnFinalCompose2 if the cached elements remain in context.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateEpsServingCellNameOutOfContext(ie.UtcTime);
            CreateEpsServingCellDistanceOutOfContext(ie.UtcTime);
        }
        
        /// <summary>
        /// Each new element replaces the cached one and requests a recomputation even if its value
        /// is unchanged; whether an output is produced is left to the IfChanged create methods.
        /// </summary>
        private void OnEpsServingCellIdentity(EpsServingCellIdentity ie)
        {
            latestEpsServingCellIdentity = ie;
            timeToTrigger = true;
        }

        private void OnEpsServingCellDownlinkEarfcn(EpsServingCellDownlinkEarfcn ie)
        {
            latestEpsServingCellDownlinkEarfcn = ie;
            timeToTrigger = true;
        }

        private void OnInternalSecondPulse(InternalSecondPulse ie)
        {
            // Out-of-context pulses are ignored, and because of the && short-circuit
            // CheckIfTimeToTrigger is not called for them either, so they do not reach the
            // interval trigger.
            if (ie.InContext && intervalTrigger.CheckIfTimeToTrigger(ie.Value))
            {
                timeToTrigger = true;
            }
        }
    }
}
