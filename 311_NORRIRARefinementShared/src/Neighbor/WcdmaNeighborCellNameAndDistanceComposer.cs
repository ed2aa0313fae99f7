/*
 * Turns the latest WCDMA neighbor scrambling-code and UARFCN elements into neighbor cell names and
 * distances, using the loaded cell files and the current valid position. The receive handlers only
 * store input and set a shared pending flag. OnFinalCompose2 checks that flag, clears it and does
 * the lookup, so several inputs arriving before one compose lead to a single lookup. A new
 * scrambling code or UARFCN always sets the flag, while a second pulse sets it only when in
 * context and the interval trigger reports it is due. Equipment disconnect emits out-of-context
 * outputs at once and drops both stored inputs.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.CellNameAndDistance;

namespace NORRIRA.Refinement.Shared.Neighbor
{
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.WcdmaNeighborScramblingCode)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.InternalSecondPulse)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.WcdmaNeighborUarfcn)]
    [ComposerDependency(MessageIdentity.InternalSecondPulse)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementShared)]
    public sealed class WcdmaNeighborCellNameAndDistanceComposer : NORRIRA.InformationElement.WcdmaNeighborCellNameAndDistanceComposer
    {
        /// <summary>
        /// Pending-work flag set by the handlers and consumed by OnFinalCompose2; it starts false,
        /// so nothing is composed until a first input or due pulse arrives.
        /// </summary>
        private bool timeToTrigger = false;
        /// <summary>
        /// Keeps its own state across pulses, so one instance per composer decides when a periodic
        /// recompute is due.
        /// </summary>
        private readonly IntervalTriggerOnSecondPulse intervalTrigger = new IntervalTriggerOnSecondPulse();

        // Written: the constructor OnCreateDefault and the resolver call (as WcdmaActiveSetCellNameAndDistanceComposer's); it stood nowhere.
        public WcdmaNeighborCellNameAndDistanceComposer(NORRIRA.Domain.CellFileHandler.ICellFileHandler cellFileHandler, NORRIRA.Domain.Components.IPositionManager positionManager)
            : base(cellFileHandler, positionManager)
        {
        }

        /// <summary>
        /// Latest received elements; null before the first receipt and after a disconnect, which
        /// the IsNotNullAndInContext check at compose time treats as missing.
        /// </summary>
        private WcdmaNeighborScramblingCode latestWcdmaNeighborScramblingCode;
        private WcdmaNeighborUarfcn latestWcdmaNeighborUarfcn;

        #region Composer infrastructure

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<WcdmaNeighborScramblingCode>(
                    ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.WcdmaNeighborScramblingCode),
                    OnWcdmaNeighborScramblingCode),
                ComposerTaskBuilder.Receive<WcdmaNeighborUarfcn>(
                    ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.WcdmaNeighborUarfcn),
                    OnWcdmaNeighborUarfcn),
                ComposerTaskBuilder.Receive<InternalSecondPulse>(
                    ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.InternalSecondPulse),
                    OnInternalSecondPulse),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect));
        }

        protected override IComposer OnCreateDefault()
        {
            // The default instance shares this composer's cell file handler and position manager.
            return new WcdmaNeighborCellNameAndDistanceComposer(this.CellFileHandler, this.PositionManager);
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (this.timeToTrigger)
            {
                // Cleared before any output is produced, so each trigger yields at most one set of
                // outputs.
                this.timeToTrigger = false;

                // Both inputs are needed; if either is missing or out of context, both outputs are
                // sent out of context.
                if (!latestWcdmaNeighborScramblingCode.IsNotNullAndInContext()
                    || !latestWcdmaNeighborUarfcn.IsNotNullAndInContext())
                {
                    this.CreateWcdmaNeighborCellNameOutOfContext(producerInput.UtcTime);
                    this.CreateWcdmaNeighborCellDistanceOutOfContext(producerInput.UtcTime);
                }
                else if (this.CellFileHandler.AnyCellFilesLoaded)
                {
                    var validPosition = this.GetCurrentValidPosition(producerInput.ProviderInstanceIdentity.RouteIdentity, producerInput.UtcTime);
                    var uarfcns = new List<Uarfcn>();
                    var scramblingCodes = new List<ScramblingCode>();

                    // The scrambling code's keys also index the UARFCN element, so both lists stay
                    // aligned by position. A key with no value adds an InvalidValue placeholder
                    // instead of being skipped; for keys 0, 1, 2 with no UARFCN at key 1, uarfcns
                    // becomes [u0, Invalid, u2].
                    foreach (int key in latestWcdmaNeighborScramblingCode.PossibleKeys)
                    {
                        int? scramblingCode = latestWcdmaNeighborScramblingCode.ToInt32(key);
                        // The value is narrowed to short for the ScramblingCode constructor.
                        scramblingCodes.Add(scramblingCode.HasValue ? new ScramblingCode((short)scramblingCode, false) : ScramblingCode.InvalidValue);

                        int? uarfcn = latestWcdmaNeighborUarfcn.ToInt32(key);
                        uarfcns.Add(uarfcn.HasValue ? new Uarfcn((short)uarfcn) : Uarfcn.InvalidValue);
                    }

                    var wcdmaNeighborCellNameAndDistanceHelper = new WcdmaCellNameAndDistanceHelper(uarfcns, scramblingCodes, validPosition, this.CellFileHandler);

                    // Names and distances are decided separately, so one can be published while
                    // the other is sent out of context.
                    if (wcdmaNeighborCellNameAndDistanceHelper.AnyValidCellName)
                    {
                        this.CreateWcdmaNeighborCellNameIfChanged(producerInput.UtcTime, wcdmaNeighborCellNameAndDistanceHelper.Cellnames);
                    }
                    else
                    {
                        this.CreateWcdmaNeighborCellNameOutOfContext(producerInput.UtcTime);
                    }

                    if (wcdmaNeighborCellNameAndDistanceHelper.AnyValidDistance)
                    {
                        this.CreateWcdmaNeighborCellDistanceIfChanged(producerInput.UtcTime, wcdmaNeighborCellNameAndDistanceHelper.CellDistances);
                    }
                    else
                    {
                        this.CreateWcdmaNeighborCellDistanceOutOfContext(producerInput.UtcTime);
                    }
                }
                else
                {
                    // No cell files are loaded, so no name or distance can be looked up.
                    this.CreateWcdmaNeighborCellNameOutOfContext(producerInput.UtcTime);
                    this.CreateWcdmaNeighborCellDistanceOutOfContext(producerInput.UtcTime);
                }
            }
        }

        #endregion

        #region Message handlers

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Outputs are sent out of context immediately rather than waiting for a compose.
            this.CreateWcdmaNeighborCellNameOutOfContext(ie.UtcTime);
            this.CreateWcdmaNeighborCellDistanceOutOfContext(ie.UtcTime);
            // Both inputs are dropped, so a later trigger reports out of context until fresh
            // elements arrive.
            this.latestWcdmaNeighborScramblingCode = null;
            this.latestWcdmaNeighborUarfcn = null;
        }

        private void OnWcdmaNeighborScramblingCode(WcdmaNeighborScramblingCode ie)
        {
            this.latestWcdmaNeighborScramblingCode = ie;
            this.timeToTrigger = true;
        }

        private void OnWcdmaNeighborUarfcn(WcdmaNeighborUarfcn ie)
        {
            this.latestWcdmaNeighborUarfcn = ie;
            this.timeToTrigger = true;
        }

        private void OnInternalSecondPulse(InternalSecondPulse ie)
        {
            // Out-of-context pulses are ignored and are not passed to the interval trigger.
            if (ie.InContext && this.intervalTrigger.CheckIfTimeToTrigger(ie.Value))
            {
                this.timeToTrigger = true;
            }
        }
        #endregion
    }
}
