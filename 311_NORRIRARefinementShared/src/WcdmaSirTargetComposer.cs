/*
 * Provides an abstract base for SIR target composers that ends the output's context on equipment
 * disconnect or when the RRC state is not an in-context Connected value. BaseComposerTask
 * dispatches both elements to private handlers, and the RRC handler records the latest state for
 * derived classes.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.RrcState)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class WcdmaSirTargetComposer :
        NORRIRA.InformationElement.WcdmaSirTargetComposer
    {
        /// <summary>
        /// Each read returns a newly built choice task, so derived composers get the same
        /// disconnect and RRC routing.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie =>
                            ie.IsInformationElement(InformationElementIdentity
                                .EquipmentDisconnect),
                        this.OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RrcState>(
                        ie => ie.IsInformationElement(InformationElementIdentity
                            .RrcState),
                        this.OnRrcState));
            }
        }

        /// <summary>
        /// This is a shared/common composer. Modify at own risk.
        /// </summary>
        protected RrcState LatestRrcState { get; private set; }

        private void OnRrcState(RrcState ie)
        {
            // Recorded before the test, so derived classes also see states that ended the context.
            this.LatestRrcState = ie;
            // Tests for in context rather than validity, unlike the SIR base; an in-context but
            // non-Connected state still yields out of context.
            if (!InformationElement.IsNotNullAndInContext(ie) || ie.Value != RrcStateValue.Connected)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
