/*
 * Provides an abstract base for TD-SCDMA neighbor pathloss composers that handles only equipment
 * disconnects. BaseComposerTask receives EquipmentDisconnect elements whose identity check against
 * Tdscdma passes, and OnEquipmentDisconnect answers each with an out-of-context result at the
 * disconnect's UTC time. Both members are virtual, so derived classes can override the task and
 * the handler.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composes <see cref="TdscdmaNeighborPathloss"/>.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.Tdscdma)]
    public abstract class TdscdmaNeighborPathlossComposer : NORRIRA.InformationElement.TdscdmaNeighborPathlossComposer
    {
        /// <inheritdoc />
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.Tdscdma),
                        OnEquipmentDisconnect));
            }
        }

        /// <inheritdoc />
        protected TdscdmaNeighborPathlossComposer()
        {
        }

        /// <summary>
        /// Receiving method for <see cref="EquipmentDisconnect"/>.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
