/*
 * Resolves names and distances for detected WCDMA neighbour cells from their scrambling codes and
 * UARFCNs, the current position and the loaded cell files. The two neighbour elements are stored
 * as they arrive, and each arrival raises a trigger flag. An in-context second pulse can also
 * raise the flag when the interval trigger agrees. OnFinalCompose2 does work only when the flag is
 * up, lowers it, and emits the names and distances or marks them out of context. A disconnect
 * clears the stored elements and the flag, and marks both outputs out of context.
 */
namespace NORRIRA.Refinement.Shared.Neighbor
{
    using System.Collections.Generic;
    using Business;
    using Business.Positioning;
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using Refinement.Composer;
    using Refinement.Utility;
    using Refinement.Utility.CellNameAndDistance;

    /// <summary>
    /// The attributes declare the elements this composer reads, the position producer it belongs
    /// to, and its position-update dependency.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.WcdmaDetectedNeighborScramblingCode)]
    [ComposerDependency(InformationElementIdentity.WcdmaDetectedNeighborUarfcn)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.InternalSecondPulse)]
    [ComposerProducerIdentity(ProducerIdentity.WcdmaPositionProducer)]
    [ComposerDependency(MessageIdentity.PositionUpdate)]
    public sealed class WcdmaDetectedNeighborCellNameAndDistanceComposer : NORRIRA.InformationElement.WcdmaDetectedNeighborCellNameAndDistanceComposer
    {
        /// <summary>
        /// The flag is raised by new neighbour data or a due pulse and consumed by OnFinalCompose2.
        /// One computation therefore serves however many raises came before it.
        /// </summary>
        private bool timeToTrigger;
        /// <summary>
        /// This decides from pulse values when a periodic recomputation is due.
        /// </summary>
        private readonly IntervalTriggerOnSecondPulse intervalTrigger;

        // Written: the constructor OnCreateDefault and the resolver call (as WcdmaActiveSetCellNameAndDistanceComposer's); it stood nowhere.
        public WcdmaDetectedNeighborCellNameAndDistanceComposer(NORRIRA.Domain.CellFileHandler.ICellFileHandler cellFileHandler, NORRIRA.Domain.Components.IPositionManager positionManager)
            : base(cellFileHandler, positionManager)
        {
            // Each instance gets its own trigger, so copies made by OnCreateDefault do not share
            // interval state.
            this.intervalTrigger = new IntervalTriggerOnSecondPulse();
        }
        /// <summary>
        /// These stay null until the first arrival and after a disconnect, and are kept across
        /// computations.
        /// </summary>
        private WcdmaDetectedNeighborScramblingCode latestWcdmaDetectedNeighborScramblingCode;
        private WcdmaDetectedNeighborUarfcn latestWcdmaDetectedNeighborUarfcn;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                ComposerTaskBuilder.Receive<WcdmaDetectedNeighborScramblingCode>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaDetectedNeighborScramblingCode), this.OnWcdmaDetectedNeighborScramblingCode),
                ComposerTaskBuilder.Receive<WcdmaDetectedNeighborUarfcn>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaDetectedNeighborUarfcn), this.OnWcdmaDetectedNeighborUarfcn),
                ComposerTaskBuilder.Receive<InternalSecondPulse>(ie => ie.IsInformationElement(InformationElementIdentity.InternalSecondPulse), this.OnInternalSecondPulse),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect)
            });
        }

        /// <summary>
        /// The copy shares the cell file handler and position manager but starts with no stored
        /// elements and a lowered flag.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaDetectedNeighborCellNameAndDistanceComposer(this.CellFileHandler, this.PositionManager);
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // The flag is lowered before any work, so an early out-of-context return does not
            // recompute on the next call.
            if (!this.timeToTrigger)
                return;
            this.timeToTrigger = false;

            // If no cell files are loaded, or either neighbour element is null or out of context,
            // both outputs go out of context together.
            if (!this.CellFileHandler.AnyCellFilesLoaded
                || !Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestWcdmaDetectedNeighborScramblingCode)
                || !Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestWcdmaDetectedNeighborUarfcn))
            {
                this.CreateWcdmaDetectedNeighborCellNameOutOfContext(producerInput.UtcTime);
                this.CreateWcdmaDetectedNeighborCellDistanceOutOfContext(producerInput.UtcTime);
                return;
            }

            // The position is looked up for the input's route and time and passed to the helper as
            // is.
            NORRIRA.Business.Positioning.GeographicalPosition position = this.GetCurrentValidPosition(producerInput.ProviderInstanceIdentity.RouteIdentity, producerInput.UtcTime);
            List<Uarfcn> uarfcns = new List<Uarfcn>();
            List<ScramblingCode> scramblingCodes = new List<ScramblingCode>();
            // The scrambling-code element's keys drive the loop, and the UARFCN is read with the
            // same key, so index i of both lists describes one neighbour. A missing value becomes
            // InvalidValue so the lists stay aligned; for example, keys {0,1} with no UARFCN for
            // key 1 give [sc0, sc1] and [u0, Invalid].
            foreach (int key in this.latestWcdmaDetectedNeighborScramblingCode.PossibleKeys)
            {
                int? scramblingCode = this.latestWcdmaDetectedNeighborScramblingCode.ToInt32(key, Unit.None);
                scramblingCodes.Add(scramblingCode.HasValue ? new ScramblingCode((short) scramblingCode.Value, false) : ScramblingCode.InvalidValue);
                int? uarfcn = this.latestWcdmaDetectedNeighborUarfcn.ToInt32(key, Unit.None);
                uarfcns.Add(uarfcn.HasValue ? new Uarfcn((short) uarfcn.Value) : Uarfcn.InvalidValue);
            }

            // Names and distances are decided separately, so names can be emitted while the
            // distances go out of context.
            WcdmaCellNameAndDistanceHelper helper = new WcdmaCellNameAndDistanceHelper(uarfcns, scramblingCodes, position, this.CellFileHandler);
            if (helper.AnyValidCellName)
                this.CreateWcdmaDetectedNeighborCellNameIfChanged(producerInput.UtcTime, helper.Cellnames);
            else
                this.CreateWcdmaDetectedNeighborCellNameOutOfContext(producerInput.UtcTime);

            if (helper.AnyValidDistance)
                this.CreateWcdmaDetectedNeighborCellDistanceIfChanged(producerInput.UtcTime, helper.CellDistances);
            else
                this.CreateWcdmaDetectedNeighborCellDistanceOutOfContext(producerInput.UtcTime);
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The outputs, the stored neighbour elements and the trigger flag are all cleared.
            this.latestWcdmaDetectedNeighborScramblingCode = null;
            this.latestWcdmaDetectedNeighborUarfcn = null;
            this.timeToTrigger = false;
            this.CreateWcdmaDetectedNeighborCellNameOutOfContext(ie.UtcTime);
            this.CreateWcdmaDetectedNeighborCellDistanceOutOfContext(ie.UtcTime);
        }

        private void OnWcdmaDetectedNeighborScramblingCode(WcdmaDetectedNeighborScramblingCode ie)
        {
            // The element is stored even if out of context, because context is checked only at
            // compute time.
            this.latestWcdmaDetectedNeighborScramblingCode = ie;
            this.timeToTrigger = true;
        }

        private void OnWcdmaDetectedNeighborUarfcn(WcdmaDetectedNeighborUarfcn ie)
        {
            // As with the scrambling code, the element is stored unchecked and raises the flag.
            this.latestWcdmaDetectedNeighborUarfcn = ie;
            this.timeToTrigger = true;
        }

        private void OnInternalSecondPulse(InternalSecondPulse ie)
        {
            // A pulse can only raise the flag, never lower it, and only when it is in context and
            // the interval trigger reports that the time has come.
            if (ie.InContext && this.intervalTrigger.CheckIfTimeToTrigger(ie.Value))
                this.timeToTrigger = true;
        }
    }
}
