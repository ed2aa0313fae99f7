using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composes <see cref="TdscdmaNeighborCpi"/>.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaNeighborCpiComposer : NORRIRA.InformationElement.TdscdmaNeighborCpiComposer
    {
        /// <inheritdoc />
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // This task receives only EquipmentDisconnect. No other input is handled here.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Receiving method for <see cref="EquipmentDisconnect"/>.
        /// </summary>

        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect marks the neighbor CPI out of context at the disconnect time.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
