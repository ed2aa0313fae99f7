using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Defines the <see cref="EvdoIdleStateComposer" />.
    /// <remarks>
    /// This composite is responsible for determining the EVDO Idle mode substate taking into account "EquipmentDisconnect".
    /// </remarks>
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoIdleStateComposer : NORRIRA.InformationElement.EvdoIdleStateComposer
    {
        /// <summary>
        /// Gets the composite task for base functionality.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Only a disconnect is handled here. Radio technology changes do not affect the
                // idle state in this base logic.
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
            // A device disconnect always puts the EVDO idle state out of context.
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
