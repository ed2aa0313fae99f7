/*
 * Builds HSPA serving cell name and distance elements by looking up the latest scrambling code and
 * UARFCN elements in the loaded cell files, relative to the current position. When a scrambling
 * code or UARFCN arrives, the handler stores it and arms a trigger flag. An in-context second
 * pulse arms the flag when the interval trigger accepts its value. On each final compose call, an
 * armed flag is cleared and the lookup runs once. An equipment disconnect marks both outputs out
 * of context straight away.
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

namespace NORRIRA.Refinement.Shared.ActiveSet
{
    [ComposerDependency(InformationElementIdentity.InternalSecondPulse)]
    [ComposerDependency(InformationElementIdentity.HspaServingCellSc)]
    [ComposerDependency(InformationElementIdentity.HspaServingCellUarfcn)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.Sequence)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementOutOfContext)]
    public sealed class HspaServingCellNameAndDistanceComposer : NORRIRA.InformationElement.HspaServingCellNameAndDistanceComposer
    {
        /// <summary>
        /// Set by three handlers and cleared only in OnFinalCompose2, so several arrivals between
        /// two compose calls lead to a single evaluation.
        /// </summary>
        private bool timeToTrigger;
        /// <summary>
        /// Decides which second-pulse values count as an interval boundary, so not every pulse
        /// forces a re-evaluation.
        /// </summary>
        private readonly IntervalTriggerOnSecondPulse intervalTrigger;

        // Written: the constructor OnCreateDefault and the resolver call (as WcdmaActiveSetCellNameAndDistanceComposer's); it stood nowhere.
        public HspaServingCellNameAndDistanceComposer(NORRIRA.Domain.CellFileHandler.ICellFileHandler cellFileHandler, NORRIRA.Domain.Components.IPositionManager positionManager)
            : base(cellFileHandler, positionManager)
        {
            this.intervalTrigger = new IntervalTriggerOnSecondPulse();
        }
        /// <summary>
        /// Both fields stay null until the first matching element arrives, which is why
        /// OnFinalCompose2 tests IsNotNullAndInContext before using them.
        /// </summary>
        private HspaServingCellScramblingCode latestHspaServingCellScramblingCode;
        private HspaServingCellUarfcn latestHspaServingCellUarfcn;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<HspaServingCellScramblingCode>(ie => ie.IsInformationElement(InformationElementIdentity.HspaServingCellSc), OnHspaServingCellScramblingCode),
                ComposerTaskBuilder.Receive<HspaServingCellUarfcn>(ie => ie.IsInformationElement(InformationElementIdentity.HspaServingCellUarfcn), OnHspaServingCellUarfcn),
                ComposerTaskBuilder.Receive<InternalSecondPulse>(ie => ie.IsInformationElement(InformationElementIdentity.InternalSecondPulse), OnInternalSecondPulse),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
            );
        }

        /// <summary>
        /// Returns a new instance that shares the cell file handler and position manager but has
        /// its own empty state and its own interval trigger.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new HspaServingCellNameAndDistanceComposer(CellFileHandler, PositionManager);
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (timeToTrigger)
            {
                // The flag is cleared before anything is produced, so the out-of-context path also
                // runs only once per arming.
                timeToTrigger = false;

                // Without loaded cell files or with either input missing or out of context, no
                // lookup is possible and both outputs are marked out of context.
                if (CellFileHandler.AnyCellFilesLoaded && latestHspaServingCellScramblingCode.IsNotNullAndInContext() && latestHspaServingCellUarfcn.IsNotNullAndInContext())
                {
                    // The position comes from the producer input's route identity and UTC time.
                    NORRIRA.Business.Positioning.GeographicalPosition latestPosition = GetCurrentValidPosition(producerInput.ProviderInstanceIdentity.RouteIdentity, producerInput.UtcTime);

                    List<Uarfcn> uarfcnCollection = new List<Uarfcn>();
                    List<ScramblingCode> scramblingCodeCollection = new List<ScramblingCode>();

                    // The same key indexes both elements, so the two lists stay aligned entry by
                    // entry. A key with no value adds the InvalidValue placeholder instead of
                    // being skipped, so later entries do not shift.
                    foreach (int key in latestHspaServingCellScramblingCode.PossibleKeys)
                    {
                        int? scramblingCode = latestHspaServingCellScramblingCode.ToInt32(key);
                        scramblingCodeCollection.Add(scramblingCode.HasValue ? new ScramblingCode((short)scramblingCode.Value) : ScramblingCode.InvalidValue);

                        int? uarfcn = latestHspaServingCellUarfcn.ToInt32(key);
                        uarfcnCollection.Add(uarfcn.HasValue ? new Uarfcn((short)uarfcn.Value) : Uarfcn.InvalidValue);
                    }

                    WcdmaCellNameAndDistanceHelper cellNameAndDistanceHelper = new WcdmaCellNameAndDistanceHelper(uarfcnCollection, scramblingCodeCollection, latestPosition, CellFileHandler);

                    // Name and distance are decided independently. For example, if a cell name is
                    // found but no valid distance, the name is created and the distance is marked
                    // out of context.
                    if (cellNameAndDistanceHelper.AnyValidCellName)
                    {
                        CreateHspaServingCellNameIfChanged(producerInput.UtcTime, cellNameAndDistanceHelper.Cellnames);
                    }
                    else
                    {
                        CreateHspaServingCellNameOutOfContext(producerInput.UtcTime);
                    }

                    if (cellNameAndDistanceHelper.AnyValidDistance)
                    {
                        CreateHspaServingCellDistanceIfChanged(producerInput.UtcTime, cellNameAndDistanceHelper.CellDistances);
                    }
                    else
                    {
                        CreateHspaServingCellDistanceOutOfContext(producerInput.UtcTime);
                    }

                }
                else
                {
                    CreateHspaServingCellNameOutOfContext(producerInput.UtcTime);
                    CreateHspaServingCellDistanceOutOfContext(producerInput.UtcTime);
                }
            }
        }

        /// <summary>
        /// The stored elements and the trigger flag are left unchanged, so a later compose call can
        /// produce values again.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateHspaServingCellNameOutOfContext(ie.UtcTime);
            CreateHspaServingCellDistanceOutOfContext(ie.UtcTime);
        }

        private void OnHspaServingCellScramblingCode(HspaServingCellScramblingCode ie)
        {
            latestHspaServingCellScramblingCode = ie;
            timeToTrigger = true;
        }

        private void OnHspaServingCellUarfcn(HspaServingCellUarfcn ie)
        {
            latestHspaServingCellUarfcn = ie;
            timeToTrigger = true;
        }

        private void OnInternalSecondPulse(InternalSecondPulse ie)
        {
            // Pulses that are out of context never arm the trigger and are not passed to the
            // interval trigger.
            if (ie.InContext)
            {
                if (intervalTrigger.CheckIfTimeToTrigger(ie.Value))
                {
                    timeToTrigger = true;
                }
            }
        }
    }
}
