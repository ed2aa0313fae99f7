/*
 * Watches for equipment-disconnect and radio-technology elements and calls CreateOutOfContext with
 * the element's UTC time when either one arrives and rules out the current context. A disconnect
 * always does so. A radio-technology element does so unless it is non-null, in context and LteFdd.
 * The class is abstract, and BaseComposerTask is protected, so only derived composers can use this
 * task.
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
    public abstract class EpsPbchBlockErrorRateComposer : NORRIRA.InformationElement.EpsPbchBlockErrorRateComposer
    {
        /// <summary>
        /// Choice offers two Receive branches, each guarded by an identity check on the incoming
        /// element. They match the two ComposerDependency attributes on the class.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                    (
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                            OnEquipmentDisconnect
                        ),
                        ComposerTaskBuilder.Receive<RadioTechnology>
                        (
                            ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                            OnRadioTechnology
                        )
                    );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A null or out-of-context element takes the else branch, so a missing radio
            // technology is handled like a non-LteFdd one.
            if (ie.IsNotNullAndInContext())
            {
                // For example, an in-context element whose Value is any technology other than
                // LteFdd calls CreateOutOfContext, while LteFdd leaves the state untouched.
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

        protected EpsPbchBlockErrorRateComposer() { }
    }
}
