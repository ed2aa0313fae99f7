/*
 * Composes the EV-DO active set window center element. Its base task only reacts to equipment
 * disconnects, and each one emits an out-of-context result at the disconnect time.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnected)]
    public abstract class EvdoActiveSetWindowCenterComposer : global::NORRIRA.InformationElement.EvdoActiveSetWindowCenterComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnected); }, OnEquipmentDisconnect)
                    );
            }
        }
        /// <summary>
        /// Derived classes may override this to change what a disconnect produces.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
