/*
 * Keeps the latest monitored-neighbor scrambling-code and UARFCN elements and, on a later final
 * compose, turns them into neighbor cell names and distances using the loaded cell files and the
 * current position. A new scrambling-code or UARFCN element, or an in-context second pulse that
 * the interval trigger accepts, sets a shared flag. OnFinalCompose2 clears that flag, so however
 * many events arrive between composes, only one evaluation runs. If no cell files are loaded, or
 * either cached element fails the in-context check, both outputs are made out of context.
 * Equipment disconnect makes both outputs out of context at once and clears the cache.
 */
using System.Collections.Generic;

using NORRIRA.Business;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Domain.CellFileHandler;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.Data;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.CellNameAndDistance;

namespace NORRIRA.Refinement.Shared.Neighbor
{
    [ComposerDependency(InformationElementIdentity.WcdmaMonitoredNeighborScramblingCode)]
    [ComposerDependency(InformationElementIdentity.WcdmaMonitoredNeighborUarfcn)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.InternalSecondPulse)]
    [ComposerDependency(MessageIdentity.InternalSecondPulse)]
    [ComposerProducerIdentity(ProducerIdentity.Norrira)]
    public sealed class WcdmaMonitoredNeighborCellNameAndDistanceComposer : NORRIRA.InformationElement.WcdmaMonitoredNeighborCellNameAndDistanceComposer
    {
        /// <summary>
        /// Set by the three event handlers and cleared at the start of OnFinalCompose2, so each
        /// burst of triggers leads to at most one name/distance evaluation.
        /// </summary>
        private bool timeToTrigger;
        /// <summary>
        /// Built with 10 in the constructor and consulted only for in-context second pulses.
        /// </summary>
        private readonly IntervalTriggerOnSecondPulse intervalTrigger;
        /// <summary>
        /// Cached until a newer element replaces it or a disconnect sets it to null; read only in
        /// OnFinalCompose2.
        /// </summary>
        private WcdmaMonitoredNeighborScramblingCode latestWcdmaMonitoredNeighborScramblingCode;
        private WcdmaMonitoredNeighborUarfcn latestWcdmaMonitoredNeighborUarfcn;

        public WcdmaMonitoredNeighborCellNameAndDistanceComposer(ICellFileHandler cellFileHandler, IPositionManager positionManager)
            : base(cellFileHandler, positionManager)
        {
            intervalTrigger = new IntervalTriggerOnSecondPulse(10);
        }

        #region IComposer Members

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                                    ComposerTaskBuilder.Receive<WcdmaMonitoredNeighborScramblingCode>(
                                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.WcdmaMonitoredNeighborScramblingCode),
                                        this.OnWcdmaMonitoredNeighborScramblingCode),

                                    ComposerTaskBuilder.Receive<WcdmaMonitoredNeighborUarfcn>(
                                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.WcdmaMonitoredNeighborUarfcn),
                                        this.OnWcdmaMonitoredNeighborUarfcn),

                                    ComposerTaskBuilder.Receive<InternalSecondPulse>(
                                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.InternalSecondPulse),
                                        this.OnInternalSecondPulse),

                                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                        this.OnEquipmentDisconnect));
        }

        /// <summary>
        /// The new instance gets the same cell file handler and position manager, so lookups share
        /// them.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaMonitoredNeighborCellNameAndDistanceComposer(CellFileHandler, PositionManager);
        }

        #endregion

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (timeToTrigger)
            {
                // The flag is cleared before the guard, so a failed guard still consumes the
                // trigger and the out-of-context outputs are made once per trigger.
                timeToTrigger = false;

                if (CellFileHandler.AnyCellFilesLoaded && latestWcdmaMonitoredNeighborScramblingCode.IsNotNullAndInContext() &&
                    latestWcdmaMonitoredNeighborUarfcn.IsNotNullAndInContext())
                {
                    // The position is looked up for the input's route at the input's UTC time, and
                    // the helper gets it as found.
                    var position = GetCurrentValidPosition(producerInput.ProviderInstanceIdentity.RouteIdentity, producerInput.UtcTime);

                    var uarfcns = new List<Uarfcn>();
                    var scramblingCodes = new List<ScramblingCode>();

                    // Both lists are built from the scrambling-code element's keys, so entry i of
                    // each list refers to the same neighbor. A missing value becomes InvalidValue
                    // instead of being skipped, which keeps the two lists aligned. For example,
                    // with keys 0, 1 and 2 and no UARFCN at key 1, uarfcns is [u0, Invalid, u2].
                    foreach (int index in latestWcdmaMonitoredNeighborScramblingCode.PossibleKeys)
                    {
                        var scramblingCodeValue = latestWcdmaMonitoredNeighborScramblingCode.ToInt32(index);
                        scramblingCodes.Add(scramblingCodeValue.HasValue
                                                ? new ScramblingCode((short)scramblingCodeValue.Value, false)
                                                : ScramblingCode.InvalidValue);

                        var uarfcnValue = latestWcdmaMonitoredNeighborUarfcn.ToInt32(index);
                        uarfcns.Add(uarfcnValue.HasValue ? new Uarfcn((short)uarfcnValue.Value) : Uarfcn.InvalidValue);
                    }

                    // Names and distances are checked on their own, so names can be published
                    // while distances go out of context, or the other way round.
                    var cellNameAndDistanceHelper = new WcdmaCellNameAndDistanceHelper(uarfcns, scramblingCodes, position, CellFileHandler);
                    if (cellNameAndDistanceHelper.AnyValidCellName)
                    {
                        this.CreateWcdmaMonitoredNeighborCellNameIfChanged(producerInput.UtcTime, cellNameAndDistanceHelper.Cellnames);
                    }
                    else
                    {
                        this.CreateWcdmaMonitoredNeighborCellNameOutOfContext(producerInput.UtcTime);
                    }
                    if (cellNameAndDistanceHelper.AnyValidDistance)
                    {
                        this.CreateWcdmaMonitoredNeighborCellDistanceIfChanged(producerInput.UtcTime, cellNameAndDistanceHelper.CellDistances);
                    }
                    else
                    {
                        this.CreateWcdmaMonitoredNeighborCellDistanceOutOfContext(producerInput.UtcTime);
                    }
                }
                else
                {
                    // Reached when no cell files are loaded or either cached element is missing or
                    // out of context.
                    this.CreateWcdmaMonitoredNeighborCellNameOutOfContext(producerInput.UtcTime);
                    this.CreateWcdmaMonitoredNeighborCellDistanceOutOfContext(producerInput.UtcTime);
                }
            }
        }

        #region Events

        /// <summary>
        /// Unlike the other handlers, this one produces output right away instead of waiting for
        /// the final compose, and it drops the cached elements so data from before the disconnect
        /// is not looked up again.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateWcdmaMonitoredNeighborCellNameOutOfContext(ie.UtcTime);
            this.CreateWcdmaMonitoredNeighborCellDistanceOutOfContext(ie.UtcTime);
            latestWcdmaMonitoredNeighborScramblingCode = null;
            latestWcdmaMonitoredNeighborUarfcn = null;
        }

        /// <summary>
        /// Either element alone sets the trigger, but the compose still needs both to pass the
        /// in-context check.
        /// </summary>
        private void OnWcdmaMonitoredNeighborScramblingCode(WcdmaMonitoredNeighborScramblingCode ie)
        {
            latestWcdmaMonitoredNeighborScramblingCode = ie;
            timeToTrigger = true;
        }

        private void OnWcdmaMonitoredNeighborUarfcn(WcdmaMonitoredNeighborUarfcn ie)
        {
            latestWcdmaMonitoredNeighborUarfcn = ie;
            timeToTrigger = true;
        }

        private void OnInternalSecondPulse(InternalSecondPulse ie)
        {
            // Out-of-context pulses are ignored, and in-context ones set the flag only when the
            // interval trigger accepts their value.
            if (ie.InContext)
            {
                if (intervalTrigger.CheckIfTimeToTrigger(ie.Value))
                {
                    timeToTrigger = true;
                }
            }
        }
        #endregion
    }
}
