using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Defines the <see cref="CdmaRfChannelComposer" />.
    /// <remarks>
    /// This composite is responsible for determinining CDMA RF Channel for use in CDMA to EVDO handoff determination.
    /// </remarks>
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class CdmaRfChannelComposer : NORRIRA.InformationElement.CdmaRfChannelComposer
    {
        /// <summary>
        /// Gets the composite task for the base functionality
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A disconnect marks the channel out of context, while radio technology is only
                // recorded for derived classes and never changes context here.
                return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect),
                        ComposerTaskBuilder.Receive<RadioTechnology>(
                            ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                            this.OnRadioTechnology));
            }
        }

        /// <summary>
        /// Gets the latest radio technology.
        /// </summary>
        protected RadioTechnology LatestRadioTechnology { get; private set; }

        /// <summary>
        /// Handler for when receiving RadioTechnology
        /// </summary>
        /// <param name="ie">Received RadioTechnology</param>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Stored as received, with no null or validity check, and read by derived classes
            // through LatestRadioTechnology.
            this.LatestRadioTechnology = ie;
        }

        /// <summary>
        /// Handler for when receiving "EquipmentDisconnect"
        /// </summary>
        /// <param name="ie">
        /// The information element.
        /// </param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A device disconnect always puts the RF channel out of context.
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
