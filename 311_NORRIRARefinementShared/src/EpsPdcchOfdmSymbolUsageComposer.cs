/*
 * Offers derived composers a task that calls CreateOutOfContext, stamped with the element's UTC
 * time, in two cases: an equipment disconnect, or a radio-technology element that is not an
 * in-context LteFdd value. SharedComposerTask builds a Choice of two Receive branches, each routed
 * to a private handler. The handlers keep no state, so every call depends only on the element that
 * arrived.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsPdcchOfdmSymbolUsageComposer : NORRIRA.InformationElement.EpsPdcchOfdmSymbolUsageComposer
    {
        /// <summary>
        /// The radio-technology branch is listed first. Each branch accepts only elements whose
        /// identity matches the ComposerDependency attribute for it.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                    (
                        ComposerTaskBuilder.Receive<RadioTechnology>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                            OnRadioTechnology
                        ),
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                            OnEquipmentDisconnect
                        )
                    );
            }
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A null element, or one that is not in context, goes straight to CreateOutOfContext
            // in the else branch.
            if (ie.IsNotNullAndInContext())
            {
                // Only LteFdd passes. Any other in-context technology calls CreateOutOfContext
                // with that element's time.
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.LteFdd)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Create it out of context
            CreateOutOfContext(ie.UtcTime);
        }

        protected EpsPdcchOfdmSymbolUsageComposer() { }
    }
}
