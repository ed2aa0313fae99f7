using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Defines the <see cref="EvdoConnectedStateComposer" />.
    /// <remarks>
    /// This composite is responsible for determining the EVDO Connected mode substate taking into account "EquipmentDisconnect"
    /// and "RadioTechnology"
    /// </remarks>
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class EvdoConnectedStateComposer : NORRIRA.InformationElement.EvdoConnectedStateComposer
    {
        /// <summary>
        /// Gets the composite task for base functionality.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), this.OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Gets or sets the latest radio technology.
        /// </summary>
        public RadioTechnology LatestRadioTechnology { get;  set; }

        /// <summary>
        /// Handler for when receiving "EquipmentDisconnect"
        /// </summary>
        /// <param name="ie">
        /// The information element.
        /// </param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Handler for when receiving "RadioTechnology"
        /// </summary>
        /// <param name="ie">
        /// The information element.
        /// </param>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Only a valid, non-EVDO technology marks the state out of context. A missing or
            // invalid element does not, unlike the in-context check used for the EMM substate.
            if (ie.IsNotNullAndIsValid() && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Evdo)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }

            // Stored after the context check even when invalid. The public setter lets other code
            // overwrite it.
            this.LatestRadioTechnology = ie;
        }
    }
}
