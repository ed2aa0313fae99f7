/*
 * Provides the shared handling for HspaHsSichAcknowledgementCount composers: SharedComposerTask
 * sends equipment-disconnect and radio-technology elements to two handlers that only call
 * CreateOutOfContext. Derived composers add SharedComposerTask to their own tasks, and this class
 * keeps no state.
 */
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Shared composer for the HspaHsSichAcknowledgementCount information element.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class HspaHsSichAcknowledgementCountComposer : NORRIRA.InformationElement.HspaHsSichAcknowledgementCountComposer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HspaHsSichAcknowledgementCountComposer"/> class. 
        /// </summary>
        protected HspaHsSichAcknowledgementCountComposer()
        {
        }

        /// <summary>
        /// Gets shared composer task
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            // A new Choice of the two Receive branches is built on each read.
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
        /// Unlike the EGPRS composer, this handler does not check validity; every disconnect
        /// element calls CreateOutOfContext.
        /// </summary>
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // CreateOutOfContext runs for everything except an in-context HSPA technology. That
            // covers a null or out-of-context element as well as an in-context non-HSPA value.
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
