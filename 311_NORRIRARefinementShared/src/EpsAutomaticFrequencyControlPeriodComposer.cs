/*
 * Ends the context of the period value on equipment disconnect and on any radio technology other
 * than an in-context LTE one. Derived composers get SharedComposerTask, a choice between two
 * identity-matched receivers whose handlers call CreateOutOfContext at the incoming item's UTC
 * time.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Lists the identities received by SharedComposerTask.
    /// </summary>
    [ComposerDependency(IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsAutomaticFrequencyControlPeriodComposer : NORRIRA.InformationElement.EpsAutomaticFrequencyControlPeriodComposer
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
        
        /// <summary>
        /// A disconnect ends the context unconditionally, whatever the current radio technology.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // For example, in-context LTE keeps the context, while in-context non-LTE or a value
            // that fails this check calls CreateOutOfContext.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                if (ie.Value != IdentityRepository.RadioTechnology.Lte)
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
