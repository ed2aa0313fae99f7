/*
 * Tracks the EPS RRC state for a per-codeword PDSCH physical throughput composer. It keeps the
 * latest state for subclasses and calls CreateOutOfContext whenever a state arrives that is not
 * both in context and Connected.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    public abstract class EpsPdschPhysicalThroughputPerCodewordComposer : global::NORRIRA.InformationElement.EpsPdschPhysicalThroughputPerCodewordComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                // With one dependency, the task is a single receiver rather than a Choice.
                return ComposerTaskBuilder.Receive<EpsRrcState>(
                    (Predicate<IIdentifiable>)((ie) => ie.IsInformationElement(InformationElementIdentity.EpsRrcState)),
                    OnEpsRrcState);
            }
        }

        private EpsRrcState latestEpsRrcState = null;
        protected EpsRrcState LatestEpsRrcState
        {
            get { return this.latestEpsRrcState; }
            private set { this.latestEpsRrcState = value; }
        }

        /// <summary>
        /// The state is stored before the check, so LatestEpsRrcState holds the newest state
        /// whether or not CreateOutOfContext follows.
        /// </summary>
        private void OnEpsRrcState(EpsRrcState ie)
        {
            this.LatestEpsRrcState = ie;
            if (ie.InContext && (ie.Value == EpsRrcStateValue.Connected))
            {
                return;
            }

            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
