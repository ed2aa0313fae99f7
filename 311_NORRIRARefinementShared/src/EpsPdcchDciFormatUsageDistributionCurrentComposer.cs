/*
 * Handles the context rules shared by current DCI format distribution composers. It emits an
 * out-of-context result when the equipment disconnects, or when a RadioTechnology element is null,
 * out of context, or names a technology other than LTE. An in-context LTE value produces nothing
 * here, so creating the actual distribution is left to the deriving composer.
 */
namespace NORRIRA.Refinement.Shared
{
    using Refinement;
    using Refinement.Composer;
    using Refinement.InformationElement;
    using NORRIRA.InformationElement;

    using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

    /// <summary>
    /// Shared Refinement logic for the <see cref="global::NORRIRA.InformationElement.EpsPdcchDciFormatUsageDistributionCurrentComposer"/>.
    /// </summary>
    [NORRIRA.Refinement.Composer.ComposerDependencyAttribute(InformationElementIdentity.RadioTechnology)]
    [NORRIRA.Refinement.Composer.ComposerDependencyAttribute(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsPdcchDciFormatUsageDistributionCurrentComposer : global::NORRIRA.InformationElement.EpsPdcchDciFormatUsageDistributionCurrentComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Combines the two receivers; a derived task can reuse this and add its own
                // receivers.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnologyChange),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Virtual so a derived composer can change how a disconnect is handled.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Lte)
                {
                    // Any non-LTE technology ends the context, because the distribution only
                    // applies to LTE.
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
