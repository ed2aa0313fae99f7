/*
 * Decides when the PDSCH resource block value of the base composer is put out of context; the
 * shown handlers only ever call CreateOutOfContext, leaving value creation to derived composers
 * that run BaseComposerTask. Three inputs trigger it: every equipment disconnect, a radio
 * technology other than in-context E-UTRA, and an EPS RRC state other than a valid idle state.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    public abstract class EpsPdschResourceBlocksComposer : NORRIRA.InformationElement.EpsPdschResourceBlocksComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnologyChange),
                    ComposerTaskBuilder.Receive<EpsRrcState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState),
                        OnEpsRrcState)
                    );
            }
        }
        
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // An in-context E-UTRA update leaves the value untouched; any other technology
                // ends the context.
                if (ie.Value != IdentityRepository.RadioTechnology.Eutra)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                // A null or out-of-context update is handled the same as a switch away from
                // E-UTRA.
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
        
        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Checks validity here, unlike the in-context check on radio technology; a null or
            // invalid state is handled like leaving idle.
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                // Only InIdle keeps the value in context; every other RRC state puts it out of
                // context.
                if (ie.Value != Business.EpsRrcStateValue.InIdle)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
