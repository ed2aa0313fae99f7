/*
 * Base for TD-SCDMA serving DTX composers. BaseComposerTask receives EquipmentDisconnect elements
 * and passes them to a handler that marks the value out of context.
 */
using NORRIRA.Decoder.Messages;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaServingDtxComposer
        : NORRIRA.InformationElement.TdscdmaServingDtxComposer
    {
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect);
            }
        }

        /// <summary>
        /// Virtual, so subclasses can change what a disconnect does while still using the same
        /// receive task.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
