using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Defines the <see cref="EvdoAlmpStateComposer" />.
    /// <remarks>
    /// This composite is responsible for determining the EVDO ALMP mode substate taking into account "EquipmentDisconnect"
    /// </remarks>
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoAlmpStateComposer : NORRIRA.InformationElement.EvdoAlmpStateComposer
    {
        /// <summary>
        /// Gets the composite task for base functionality.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Only a disconnect is handled here. Unlike the connected-state composer, a radio
                // technology change does not put the ALMP state out of context.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Handler for when receiving "EquipmentDisconnect"
        /// </summary>
        /// <param name="ie">
        /// The information element.
        /// </param>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A device disconnect always puts the ALMP state out of context.
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
