/*
 * Supplies a shared base for FFCH mux PDU composers that reacts to a single input. An
 * EquipmentDisconnect information element, matched by its identity, makes it emit an
 * out-of-context result stamped with the disconnect's UTC time.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using IdentityRepository = NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class CdmaFfchMuxPduComposer : NORRIRA.InformationElement.CdmaFfchMuxPduComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A fresh one-branch Choice is built on each get, and it holds no state of its
                // own.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(delegate(IIdentifiable ie) { return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect); }, OnEquipmentDisconnect)
                    );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
