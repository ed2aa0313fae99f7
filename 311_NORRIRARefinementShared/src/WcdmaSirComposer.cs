/*
 * Provides an abstract base for SIR composers that marks the output out of context on equipment
 * disconnect or when the RRC state is not a valid Connected value. BaseComposerTask routes each
 * received element to its handler, and the RRC handler keeps the latest RrcState for derived
 * classes.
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
    public abstract class WcdmaSirComposer : NORRIRA.InformationElement.WcdmaSirComposer
    {
        /// <summary>
        /// This is a shared/common composer. Modify at own risk.
        /// </summary>
        protected RrcState LatestRrcState { get; private set; }

        /// <summary>
        /// Builds a new choice task on every read; a derived composer can combine it with its own
        /// receivers so disconnect and RRC handling stay active.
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

        private void OnRrcState(RrcState ie)
        {
            // Stored before the check, so LatestRrcState also holds states that ended the context.
            this.LatestRrcState = ie;
            // A missing or invalid state ends the context the same way a non-Connected one does.
            if (!InformationElement.IsNotNullAndIsValid(ie) || ie.Value != RrcStateValue.Connected)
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
