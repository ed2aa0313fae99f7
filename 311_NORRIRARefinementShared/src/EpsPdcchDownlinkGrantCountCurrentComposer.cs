using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// This class outputs the unsigned integer in the EpsPdcchDownlinkGrantCountCurrent info-element.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EpsRrcState)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsPdcchDownlinkGrantCountCurrentComposer : NORRIRA.InformationElement.EpsPdcchDownlinkGrantCountCurrentComposer
    {
        protected EpsRrcState LatestEpsRrcState { get; private set; }

        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EpsRrcState), OnEpsRrcState),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                );
            }
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Any state but Connected, or one out of context, marks the output invalid; a Connected
            // state does not restore it here.
            if (!ie.InContext || ie.Value != EpsRrcStateValue.Connected)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            // Kept even for non-Connected states, so derived classes always see the most recent
            // state.
            LatestEpsRrcState = ie;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
