/*
 * Tracks the latest EPS RRC state and ends this throughput element's context unless that state is
 * both in context and Connected. A derived composer runs SharedComposerTask to route each
 * EpsRrcState element into OnEpsRrcState, and reads LatestEpsRrcState afterwards.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    public abstract class EpsPdschPhysicalThroughputPerTordaRioposer : NORRIRA.InformationElement.EpsPdschPhysicalThroughputPerTordaRioposer
    {
        private EpsRrcState latestEpsRrcState;

        protected IComposerTask SharedComposerTask =>
            ComposerTaskBuilder.Receive<EpsRrcState>(
                ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState),
                this.OnEpsRrcState);

        protected NORRIRA.InformationElement.EpsRrcState LatestEpsRrcState
        {
            get
            {
                return this.latestEpsRrcState;
            }

            private set
            {
                this.latestEpsRrcState = value;
            }
        }

        /// <summary>
        /// The state is stored before any branch, so LatestEpsRrcState holds even an out-of-context
        /// element. Both the out-of-context case and any value other than Connected end in
        /// CreateOutOfContext at the element's time.
        /// </summary>
        private void OnEpsRrcState(EpsRrcState ie)
        {
            this.LatestEpsRrcState = ie;
            if (!ie.InContext)
            {
                base.CreateOutOfContext(ie.UtcTime);
                return;
            }

            if (ie.Value == EpsRrcStateValue.Connected)
            {
                return;
            }

            // clear the state when exiting connected
            base.CreateOutOfContext(ie.UtcTime);
        }
    }
}
