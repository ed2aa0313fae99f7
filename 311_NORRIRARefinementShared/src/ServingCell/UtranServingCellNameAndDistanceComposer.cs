/*
 * Derives the UTRAN serving cell name and distance by looking up the latest serving cell RRC cell
 * identity, or else the UARFCN and scrambling code pair, in the loaded cell files against the
 * current valid position. Receive handlers only cache the latest elements and raise timeToTrigger.
 * Serving cell elements raise it directly, while second pulses raise it only when the interval
 * trigger fires, so the lookup is also rerun periodically. Each final compose consumes the flag
 * and publishes through the base class's if-changed and out-of-context creators. An equipment
 * disconnect marks both outputs out of context at once.
 */
namespace NORRIRA.Refinement.Shared.ServingCell
{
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

    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(MessageIdentity.InternalFinalCompose), ComposerDependency(InformationElementIdentity.InternalSecondPulse), ComposerDependency(InformationElementIdentity.UtranServingCellUarfcn), ComposerDependency(InformationElementIdentity.EquipmentDisconnect), ComposerDependency(InformationElementIdentity.WcdmaServingCellScramblingCode), ComposerDependency(InformationElementIdentity.UtranServingCellRrcCellIdentity)]
    public sealed partial class UtranServingCellNameAndDistanceComposer : NORRIRA.InformationElement.UtranServingCellNameAndDistanceComposer
    {
        /// <summary>
        /// Set by any receive handler and cleared by OnFinalCompose2, so a burst of elements
        /// between two final composes causes only one lookup.
        /// </summary>
        private bool timeToTrigger;
        /// <summary>
        /// Decides which in-context second pulses count as a refresh tick; one instance is kept for
        /// the lifetime of the composer.
        /// </summary>
        private readonly IntervalTriggerOnSecondPulse intervalTrigger;

        // Written: the constructor OnCreateDefault and the resolver call (as WcdmaActiveSetCellNameAndDistanceComposer's); it stood nowhere.
        public UtranServingCellNameAndDistanceComposer(NORRIRA.Domain.CellFileHandler.ICellFileHandler cellFileHandler, NORRIRA.Domain.Components.IPositionManager positionManager)
            : base(cellFileHandler, positionManager)
        {
            this.intervalTrigger = new IntervalTriggerOnSecondPulse();
        }
        /// <summary>
        /// Last received elements, kept until replaced; they are not cleared on disconnect, so a
        /// later trigger reuses them if they are still in context.
        /// </summary>
        private WcdmaServingCellScramblingCode latestWcdmaServingCellScramblingCode;
        private UtranServingCellUarfcn latestUtranServingCellUarfcn;
        private UtranServingCellRrcCellIdentity latestUtranServingCellRrcCellIdentity;

        protected override IComposerTask OnActivate()
        {
            // Five receive tasks combined into one choice; each is matched by information element
            // identity and routed to its handler.
            IComposerTask[] choices = new IComposerTask[5];
            choices[0] = ComposerTaskBuilder.Receive<WcdmaServingCellScramblingCode>(delegate (IIdentifiable ie) {
                return ie.IsInformationElement(InformationElementIdentity.WcdmaServingCellScramblingCode);
            }, new ComposerHandler<WcdmaServingCellScramblingCode>(this.OnWcdmaServingCellScramblingCode));
            choices[1] = ComposerTaskBuilder.Receive<UtranServingCellUarfcn>(delegate (IIdentifiable ie) {
                return ie.IsInformationElement(InformationElementIdentity.UtranServingCellUarfcn);
            }, new ComposerHandler<UtranServingCellUarfcn>(this.OnUtranServingCellUarfcn));
            choices[2] = ComposerTaskBuilder.Receive<UtranServingCellRrcCellIdentity>(delegate (IIdentifiable ie) {
                return ie.IsInformationElement(InformationElementIdentity.UtranServingCellRrcCellIdentity);
            }, new ComposerHandler<UtranServingCellRrcCellIdentity>(this.OnUtranServingCellRrcCellIdentity));
            choices[3] = ComposerTaskBuilder.Receive<InternalSecondPulse>(delegate (IIdentifiable ie) {
                return ie.IsInformationElement(InformationElementIdentity.InternalSecondPulse);
            }, new ComposerHandler<InternalSecondPulse>(this.OnInternalSecondPulse));
            choices[4] = ComposerTaskBuilder.Receive<EquipmentDisconnect>(delegate (IIdentifiable ie) {
                return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);
            }, new ComposerHandler<EquipmentDisconnect>(this.OnEquipmentDisconnect));
            return ComposerTaskBuilder.Choice(choices);
        }

        protected override IComposer OnCreateDefault()
        {
            // Passes the same cell file handler and position manager, so a default instance looks
            // up cells in the same data.
            return new UtranServingCellNameAndDistanceComposer(base.CellFileHandler, base.PositionManager);
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (this.timeToTrigger)
            {
                // Cleared before the cell file check, so a trigger raised while no cell files are
                // loaded is dropped rather than retried on the next final compose.
                this.timeToTrigger = false;
                if (base.CellFileHandler.AnyCellFilesLoaded)
                {
                    // Position for the route and time of the final compose input; it feeds the
                    // distance part of each helper.
                    NORRIRA.Business.Positioning.GeographicalPosition position = base.GetCurrentValidPosition(producerInput.ProviderInstanceIdentity.RouteIdentity, producerInput.UtcTime);
                    bool failOver = false;
                    // The RRC cell identity is tried first; the UARFCN plus scrambling code lookup
                    // below runs only if it produced neither a valid name nor a valid distance.
                    if (InformationElement.IsNotNullAndInContext(this.latestUtranServingCellRrcCellIdentity))
                    {
                        // A single identity is passed, widened from Int32 to a nullable long, so
                        // the helper's first entry is the only one used.
                        List<long?> nids = new List<long?> {
                            this.latestUtranServingCellRrcCellIdentity.Value.ToInt32()
                        };
                        failOver = this.CreateNamesAndDistances(producerInput.UtcTime, new WcdmaCellNameAndDistanceHelper(nids, position, base.CellFileHandler));
                    }
                    // Fallback lookup, which needs both the UARFCN and the scrambling code in
                    // context; for example, an in-context scrambling code with an out-of-context
                    // UARFCN skips it.
                    if (!failOver && InformationElement.IsNotNullAndInContext(this.latestWcdmaServingCellScramblingCode) && InformationElement.IsNotNullAndInContext(this.latestUtranServingCellUarfcn))
                    {
                        List<Uarfcn> uarfcns = new List<Uarfcn> {
                            this.latestUtranServingCellUarfcn.Value
                        };
                        List<ScramblingCode> list2 = new List<ScramblingCode> {
                            this.latestWcdmaServingCellScramblingCode.Value
                        };
                        failOver = this.CreateNamesAndDistances(producerInput.UtcTime, new WcdmaCellNameAndDistanceHelper(uarfcns, list2, position, base.CellFileHandler));
                    }
                    // Reached when no lookup ran or neither produced a valid value, for example
                    // when the cell identity is out of context and only the scrambling code is
                    // known; both outputs are then marked out of context.
                    if (!failOver)
                    {
                        base.CreateUtranServingCellNameOutOfContext(producerInput.UtcTime);
                        base.CreateUtranServingCellDistanceOutOfContext(producerInput.UtcTime);
                    }
                }
            }
        }

        /// <summary>
        /// Publishes the helper's first cell name and first distance, each only if changed, or
        /// marks each out of context when the helper has no valid one. It returns true when at
        /// least one of the two was valid, which tells OnFinalCompose2 to skip the fallback lookup.
        /// </summary>
        private bool CreateNamesAndDistances(UtcTime utcTime, WcdmaCellNameAndDistanceHelper helper)
        {
            bool flag = false;
            if (helper.AnyValidCellName)
            {
                flag = true;
                base.CreateUtranServingCellNameIfChanged(utcTime, helper.Cellnames[0]);
            }
            else
            {
                base.CreateUtranServingCellNameOutOfContext(utcTime);
            }
            if (helper.AnyValidDistance)
            {
                flag = true;
                base.CreateUtranServingCellDistanceIfChanged(utcTime, helper.CellDistances[0]);
            }
            else
            {
                base.CreateUtranServingCellDistanceOutOfContext(utcTime);
            }
            return flag;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Both outputs go out of context at the disconnect's own time, without waiting for a
            // final compose; timeToTrigger is left as it is.
            base.CreateUtranServingCellNameOutOfContext(ie.UtcTime);
            base.CreateUtranServingCellDistanceOutOfContext(ie.UtcTime);
        }

        private void OnWcdmaServingCellScramblingCode(WcdmaServingCellScramblingCode ie)
        {
            // Each serving cell element only caches its value and asks for a fresh lookup at the
            // next final compose.
            this.latestWcdmaServingCellScramblingCode = ie;
            this.timeToTrigger = true;
        }

        private void OnUtranServingCellUarfcn(UtranServingCellUarfcn ie)
        {
            this.latestUtranServingCellUarfcn = ie;
            this.timeToTrigger = true;
        }

        private void OnUtranServingCellRrcCellIdentity(UtranServingCellRrcCellIdentity ie)
        {
            this.latestUtranServingCellRrcCellIdentity = ie;
            this.timeToTrigger = true;
        }

        private void OnInternalSecondPulse(InternalSecondPulse ie)
        {
            // Out-of-context pulses are ignored. In-context ones raise the flag only when the
            // interval trigger says so, which lets the lookup, including the distance to the
            // current position, rerun while the serving cell elements stay the same.
            if (ie.InContext && this.intervalTrigger.CheckIfTimeToTrigger(ie.Value))
            {
                this.timeToTrigger = true;
            }
        }
    }
}
