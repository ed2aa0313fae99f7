/*
 * Gives PDSCH physical throughput composers a receiver for RRC state alone. It records the latest
 * state, then marks the throughput out of context when the state is out of context or not
 * ConnectedMode. Technology and disconnect are not handled here. Subclasses fold
 * SharedComposerTask into their own task.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    public abstract class EpsPdschPhysicalTotalThroughputComposer : NORRIRA.InformationElement.EpsPdschPhysicalTotalThroughputComposer
    {
        /// <summary>
        /// Latest RRC state element; null until the first arrives.
        /// </summary>
        private EpsRrcState _latestEpsRrcState;

        /// <summary>
        /// A single receiver with no choice wrapper; it is rebuilt on each read.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), OnEpsRrcState);
            }
        }

        protected EpsRrcState LatestEpsRrcState
        {
            get { return _latestEpsRrcState; }
            private set { _latestEpsRrcState = value; }
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Stored before the checks, so it already holds the new element when
            // CreateOutOfContext runs.
            LatestEpsRrcState = ie;
            if (!ie.InContext)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            else
            {
                if (ie.Value != EpsRrcStateValue.ConnectedMode) CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
