namespace NORRIRA.Refinement.Shared.ActiveSet
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Business;
    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.CellFileHandler;
    using NORRIRA.Domain.Components;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.CellNameAndDistance;

    /// <summary>
    /// The Wcdma Active Set Cellname shared composer.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.WcdmaActiveSetCellNameAndDistanceComposer)]
    [ComposerDependency(InformationElementIdentity.InternalSecondPulse)]
    [ComposerDependency(MessageIdentity.WcdmaActiveSetCellPathReport)]
    [ComposerDependency(InformationElementIdentity.WcdmaActiveSetScramblingCode)]
    [ComposerDependency(InformationElementIdentity.WcdmaActiveSetUarfcnDownlink)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class WcdmaActiveSetCellNameAndDistanceComposer : global::NORRIRA.InformationElement.WcdmaActiveSetCellNameAndDistanceComposer
    {
        #region Fields
        /// <summary>Indicates that it is time to trigger an update of the cell names.</summary>
        private bool timeToTrigger;

        /// <summary>Trigger on time.</summary>
        private readonly IntervalTriggerOnSecondPulse intervalTrigger;

        /// <summary>The latest WcdmaActiveSetScramblingCode information element used for cell name generation.</summary>
        private WcdmaActiveSetScramblingCode latestWcdmaActiveSetScramblingCode;

        /// <summary>The latest WcdmaActiveSetUarfcn information element used for cell name generation.</summary>
        private WcdmaActiveSetUarfcnDownlink latestWcdmaActiveSetUarfcn;
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="WcdmaActiveSetCellNameAndDistanceComposer"/> class.
        /// </summary>
        /// <param name="cellFileHandler">ICellFileHandler for access to all cell files.</param>
        /// <param name="positionManager">It manages which Route in GPS that is Active.</param>
        public WcdmaActiveSetCellNameAndDistanceComposer(ICellFileHandler cellFileHandler, IPositionManager positionManager)
            : base(cellFileHandler, positionManager)
        {
            // Second pulses request a recompute only when this trigger reports it is due.
            this.intervalTrigger = new IntervalTriggerOnSecondPulse(10);
        }

        /// <summary>
        /// Gets called when this Composer is activated.
        /// </summary>
        /// <returns>The initial task for this Composer.</returns>
        protected override IComposerTask OnActivate()
        {
            // New scrambling-code or UARFCN reports request a recompute on the next final compose.
            // Second pulses request one only on the interval.
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<WcdmaActiveSetScramblingCode>(
                        (ie) => ie.IsInformationElement(InformationElementIdentity.WcdmaActiveSetScramblingCode),
                        this.OnWcdmaActiveSetScramblingCode),

                    ComposerTaskBuilder.Receive<WcdmaActiveSetUarfcnDownlink>(
                        (ie) => ie.IsInformationElement(InformationElementIdentity.WcdmaActiveSetUarfcnDownlink),
                        this.OnWcdmaActiveSetUarfcnDownlink),
                    
                    ComposerTaskBuilder.Receive<InternalSecondPulse>(
                        (ie) => ie.IsInformationElement(InformationElementIdentity.InternalSecondPulse),
                        this.OnInternalSecondPulse),

                    // Wait for an EquipmentDisconnect...
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        (ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), 
                        this.OnEquipmentDisconnect));
        }

        /// <summary>
        /// Gets called when this composer is created by the Prototype Manager.
        /// </summary>
        /// <returns>A new instance of this composer.</returns>
        protected override IComposer OnCreateDefault()
        {
            // The prototype copy shares the cell file handler and position manager. It starts with
            // a fresh trigger and no stored reports.
            return new WcdmaActiveSetCellNameAndDistanceComposer(this.CellFileHandler, this.PositionManager);
        }

        /// <summary>
        /// Gets called when all Composers has executed their Compose-work.
        /// </summary>
        /// <param name="producerInput">The producer input.</param>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // Work is done only in a final compose that follows a trigger, not on every pass.
            if (!this.timeToTrigger)
            {
                return;
            }

            // The flag is cleared before the checks, so a failed precondition is not retried until
            // the next trigger.
            this.timeToTrigger = false;

            // With no cell files loaded, or either active-set report missing or out of context, no
            // lookup is made and both outputs are marked out of context.
            if (!this.CellFileHandler.AnyCellFilesLoaded ||
                !this.latestWcdmaActiveSetScramblingCode.IsNotNullAndInContext() ||
                !this.latestWcdmaActiveSetUarfcn.IsNotNullAndInContext())
            {
                this.CreateWcdmaActiveSetCellNameOutOfContext(producerInput.UtcTime);
                this.CreateWcdmaActiveSetCellDistanceOutOfContext(producerInput.UtcTime);
                return;
            }

            var geographicalPosition = this.GetCurrentValidPosition(
                producerInput.ProviderInstanceIdentity.RouteIdentity, producerInput.UtcTime);

            List<ScramblingCode> scramblingCodes = new List<ScramblingCode>();
            List<Uarfcn> uarfcnList = new List<Uarfcn>();
            // One entry is added to each list per key, so index i in both lists refers to the same
            // active-set member. A value missing for a key becomes InvalidValue rather than being
            // skipped, which keeps the lists aligned.
            foreach (var key in this.latestWcdmaActiveSetScramblingCode.PossibleKeys)
            {
                var scrambingCodeValue = this.latestWcdmaActiveSetScramblingCode.ToInt32(key);
                // The unchecked (short) cast keeps only the low 16 bits. For example, 70000
                // becomes 4464.
                var scramblingCode = scrambingCodeValue.HasValue ? new ScramblingCode((short)scrambingCodeValue.Value, false)
                    : ScramblingCode.InvalidValue;

                scramblingCodes.Add(scramblingCode);

                // The UARFCN is read with the keys of the scrambling-code report, so UARFCN
                // entries under other keys are never used.
                var uarfcnValue = this.latestWcdmaActiveSetUarfcn.ToInt32(key);
                var uarfcn = uarfcnValue.HasValue ? new Uarfcn((short)uarfcnValue.Value) : Uarfcn.InvalidValue;

                uarfcnList.Add(uarfcn);
            }

            var result = new WcdmaCellNameAndDistanceHelper(uarfcnList, scramblingCodes, geographicalPosition, this.CellFileHandler);

            // Names and distances are decided separately, so one can be in context while the other
            // is out of context.
            if (result.AnyValidCellName)
            {
                this.CreateWcdmaActiveSetCellNameIfChanged(producerInput.UtcTime, result.Cellnames);
            }
            else
            {
                this.CreateWcdmaActiveSetCellNameOutOfContext(producerInput.UtcTime);
            }

            if (result.AnyValidDistance)
            {
                this.CreateWcdmaActiveSetCellDistanceIfChanged(producerInput.UtcTime, result.CellDistances);
            }
            else
            {
                this.CreateWcdmaActiveSetCellDistanceOutOfContext(producerInput.UtcTime);
            }
        }

        /// <summary>
        /// Executed when a EquipmentDisconnect is received.
        /// </summary>
        /// <param name="ie">EquipmentDisconnect InformationElement.</param>
        void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect clears both outputs at once without waiting for a trigger. The stored
            // reports are kept, so a later trigger can produce values again.
            this.CreateWcdmaActiveSetCellNameOutOfContext(ie.UtcTime);
            this.CreateWcdmaActiveSetCellDistanceOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Executed when a scrambling code is received.
        /// </summary>
        /// <param name="ie">WcdmaActiveSetScramblingCode Information Element</param>
        void OnWcdmaActiveSetScramblingCode(WcdmaActiveSetScramblingCode ie)
        {
            this.latestWcdmaActiveSetScramblingCode = ie;
            // A new report triggers a recompute on the next final compose regardless of the
            // interval.
            this.timeToTrigger = true;
        }

        /// <summary>
        /// Executed when a UARFCN is received.
        /// </summary>
        /// <param name="ie">WcdmaActiveSetUarfcn Information Element</param>
        void OnWcdmaActiveSetUarfcnDownlink(WcdmaActiveSetUarfcnDownlink ie)
        {
            this.latestWcdmaActiveSetUarfcn = ie;
            this.timeToTrigger = true;
        }

        /// <summary>
        /// Executed when a internal second pulse is received.
        /// </summary>
        /// <param name="ie">InternalSecondPulse Information Element</param>
        void OnInternalSecondPulse(InternalSecondPulse ie)
        {
            // The && short-circuits, so the interval trigger only ever sees in-context pulses.
            // Out-of-context pulses neither advance it nor trigger anything.
            if (ie.InContext && this.intervalTrigger.CheckIfTimeToTrigger(ie.Value))
            {
                this.timeToTrigger = true;
            }
        }
    }
}
