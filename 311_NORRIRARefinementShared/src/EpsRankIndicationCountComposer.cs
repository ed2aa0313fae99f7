/*
 * Counts rank indications 1 and 2 and emits both counters when the interval trigger says a report
 * is due. Derived composers feed the counters through UpdateEpsRankIndicationCounter and call
 * CreateIfTimeToCreate. Each InternalSecondPulse updates the due flag. When the radio technology
 * is not in-context LTE, or the RRC state is not in-context EpsConnected, both counters are
 * emitted out of context and set to zero. The latest RRC state is kept so derived code can read
 * it.
 */
namespace NORRIRA.Refinement.Shared
{
    using Refinement;
    using Refinement.Composer;
    using Refinement.InformationElement;
    using NORRIRA.InformationElement;

    using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

    /// <summary>
    /// Shared Refinement logic for the <see cref="global::NORRIRA.InformationElement.EpsRankIndicationCountComposer"/>.
    /// </summary>
    [NORRIRA.Refinement.Composer.ComposerDependencyAttribute(InformationElementIdentity.InternalSecondPulse)]
    [NORRIRA.Refinement.Composer.ComposerDependencyAttribute(InformationElementIdentity.EpsRrcState)]
    [NORRIRA.Refinement.Composer.ComposerDependencyAttribute(InformationElementIdentity.RadioTechnology)]
    public abstract class EpsRankIndicationCountComposer : global::NORRIRA.InformationElement.EpsRankIndicationCountComposer
    {
        /// <summary>
        /// Starts true, unlike the flag in the accumulated DCI composer, so the first
        /// CreateIfTimeToCreate call emits before any pulse has arrived.
        /// </summary>
        private bool timeToCreate = true;
        private int rank1Count;
        private int rank2Count;
        /// <summary>
        /// Stored even when it is out of context or not connected, so readers must check it
        /// themselves.
        /// </summary>
        private EpsRrcState latestEpsRrcState;

        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<InternalSecondPulse>(
                        ie => ie.IsInformationElement(InformationElementIdentity.InternalSecondPulse),
                        OnInternalSecondPulse),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EpsRrcState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState),
                        OnEpsRrcState));
            }
        }

        protected EpsRrcState LatestEpsRrcState
        {
            get
            {
                EpsRrcState result = this.latestEpsRrcState;
                return result;
            }

            private set
            {
                this.latestEpsRrcState = value;
            }
        }

        protected void UpdateEpsRankIndicationCounter(byte rankIndicationValue, int incrementValue)
        {
            // Only ranks 1 and 2 are counted; any other value, e.g. 3, is ignored without error.
            switch (rankIndicationValue)
            {
                case 1:
                    this.rank1Count += incrementValue;
                    break;
                case 2:
                    this.rank2Count += incrementValue;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Both counters are always emitted together with the same time.
        /// </summary>
        protected void CreateIfTimeToCreate(global::NORRIRA.DataModel.UtcTime utcTime)
        {
            if (this.timeToCreate)
            {
                this.CreateRank1Count(utcTime, this.rank1Count);
                this.CreateRank2Count(utcTime, this.rank2Count);

                // Without a configured interval the counters keep growing and the flag is left for
                // the next pulse to overwrite.
                if (this.ComposerSettingsReportIntervalInSeconds.HasValue)
                {
                    this.rank1Count = 0;
                    this.rank2Count = 0;
                    this.timeToCreate = false;
                }
            }
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Uses the composer's own context check, while OnEpsRrcState reads InContext directly
            // from the element.
            if (!this.IsNotNullAndInContext(ie))
            {
                this.CreateRankCountersOutOfContext(ie.UtcTime);
            }
            else if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Lte)
            {
                this.CreateRankCountersOutOfContext(ie.UtcTime);
            }
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            if (!ie.InContext || ie.Value != global::NORRIRA.Business.EpsRrcStateValue.EpsConnected)
            {
                // The out-of-context result is emitted before the new state is stored, and the
                // state is stored in either case.
                this.CreateRankCountersOutOfContext(ie.UtcTime);
            }

            this.LatestEpsRrcState = ie;
        }

        private void CreateRankCountersOutOfContext(global::NORRIRA.DataModel.UtcTime utcTime)
        {
            this.CreateRank1CountOutOfContext(utcTime);
            this.CreateRank2CountOutOfContext(utcTime);

            // Counts gathered before the context was lost are discarded, but timeToCreate is not
            // changed here.
            this.rank1Count = 0;
            this.rank2Count = 0;
        }

        private void OnInternalSecondPulse(InternalSecondPulse ie)
        {
            this.timeToCreate = this.IntervalTrigger.CheckIfTimeToTrigger(ie.Value);
        }
    }
}
