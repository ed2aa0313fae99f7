/*
 * Marks EPS rank indication out of context whenever the radio technology leaves context or differs
 * from 8, or the RRC state is not a connected in-context state. The RRC state is also kept for
 * derived classes, which reach these rules through SharedComposerTask. No values are created here,
 * and no equipment-disconnect branch is included.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Runtime.CompilerServices;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;
    using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;

    /// <summary>
    /// These dependencies match the two element identities in SharedComposerTask.
    /// </summary>
    [ComposerDependency((InformationElementIdentity)0x18001), ComposerDependency((InformationElementIdentity)0x18008)]
    public abstract class EpsRankIndicationComposer : NORRIRA.InformationElement.EpsRankIndicationComposer
    {
        /// <summary>
        /// Holds the last RRC state seen, even a non-connected one, and stays null until the first
        /// arrives.
        /// </summary>
        private EpsRrcState latestEpsRrcState;

        protected IComposerTask SharedComposerTask
        {
            get
            {
                // Each read builds a new two-branch choice task.
                return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<RadioTechnology>(delegate (IIdentifiable ie) {
                    return ie.IsInformationElement((InformationElementIdentity)0x18001);
                }, new ComposerHandler<RadioTechnology>(this.OnRadioTechnologyChange)), ComposerTaskBuilder.Receive<EpsRrcState>(delegate (IIdentifiable ie) {
                    return ie.IsInformationElement((InformationElementIdentity)0x18008);
                }, new ComposerHandler<EpsRrcState>(this.OnEpsRrcState)) });
            }
        }

        protected EpsRrcState LatestEpsRrcState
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
        /// An element that is in context with value 8 changes nothing; the technology itself is not
        /// cached.
        /// </summary>
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                base.CreateOutOfContext(ie.UtcTime);
            }
            else if (ie.Value != (RadioTechnologyValue)8)
            {
                base.CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // This test is stricter than an in-service check: the state must be both in context
            // and exactly Connected, or the output ends at this state's time.
            if (!ie.InContext || (ie.Value != EpsRrcStateValue.Connected))
            {
                base.CreateOutOfContext(ie.UtcTime);
            }
            // The state is stored after the check in every case, so derived classes always see the
            // newest state.
            this.LatestEpsRrcState = ie;
        }
    }
}
