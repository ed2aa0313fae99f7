/*
 * Marks the adjusted-offset value out of context whenever the equipment disconnects or the radio
 * technology stops being LTE. SharedComposerTask gives derived composers a choice of two
 * receivers. Each receiver matches an incoming item by its identity and passes it, typed, to a
 * private handler that calls CreateOutOfContext with the item's UTC time.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Declares the two identities whose items SharedComposerTask receives.
    /// </summary>
    [ComposerDependency(IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsAutomaticFrequencyControlAdjustedOffsetComposer : NORRIRA.InformationElement.EpsAutomaticFrequencyControlAdjustedOffsetComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect),
                        (EquipmentDisconnect ie) => OnEquipmentDisconnect(ie)),
                    ComposerTaskBuilder.Receive(
                        (IIdentifiable ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.RadioTechnology),
                        (RadioTechnology ie) => OnRadioTechnology(ie))
                );
            }
        }
        
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
        
        private void OnRadioTechnology(RadioTechnology ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // An in-context LTE value leaves the state as it is, and any other in-context
                // technology ends the context.
                if (ie.Value != IdentityRepository.RadioTechnology.Lte)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                // Reached when the radio technology item fails the null and context check.
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
