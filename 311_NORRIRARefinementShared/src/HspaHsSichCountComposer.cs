/*
 * Shared handling for HspaHsSichCount composers: SharedComposerTask routes equipment disconnect
 * and radio technology elements to handlers that call CreateOutOfContext. It matches the
 * acknowledgement-count composer, keeps no state, and is meant to be combined into a derived
 * composer's own task.
 */
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Shared composer for the HspaHsSichCount information element.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class HspaHsSichCountComposer : NORRIRA.InformationElement.HspaHsSichCountComposer
    {
        /// <summary>
        /// Gets shared composer task
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            // A new two-branch Choice is built on each read.
            get
            {
                return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        this.OnEquipmentDisconnect),

                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        this.OnRadioTechnology));
            }
        }

        /// <summary>
        /// Every disconnect element calls CreateOutOfContext, with no validity check.
        /// </summary>
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Only an in-context HSPA value leaves the composer alone; a null, out-of-context or
            // non-HSPA element calls CreateOutOfContext.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.HSPA)
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
