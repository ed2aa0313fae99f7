/*
 * Abstract base whose shared task only ever emits out-of-context values. It does so on equipment
 * disconnect, on a radio technology element that is null or out of context, and on one reporting a
 * technology other than Tdscdma. An in-context Tdscdma report produces nothing here, so any value
 * creation has to come from derived types' own receivers.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposerDependencyAttribute(InformationElementIdentity.RadioTechnology)]
    [ComposerDependencyAttribute(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaServingPccpchEcNoComposer : NORRIRA.InformationElement.TdscdmaServingPccpchEcNoComposer
    {
        /// <summary>
        /// Protected and virtual, and rebuilt on every read, so derived types can override it or
        /// wrap it in a larger choice.
        /// </summary>
        protected virtual IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), this.OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect)
                );
            }
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                // Tdscdma itself falls through without output, leaving the previous value in
                // place.
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Tdscdma)
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                // A missing or out-of-context radio technology is treated like a switch away from
                // Tdscdma.
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// A disconnect always emits out of context, regardless of radio technology.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
