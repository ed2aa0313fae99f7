/*
 * Abstract base for sync uplink ID composers. It provides a task that marks the output out of
 * context, at the event time, when an equipment-disconnect event arrives.
 */
using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentities.EquipmentDisconnect)]
    public abstract class TdscdmaSyncUplinkIdComposer : NORRIRA.InformationElement.TdscdmaSyncUplinkIdComposer
    {
        /// <summary>
        /// Both the task and the handler are virtual, so derived classes can change either the
        /// subscription or the disconnect reaction.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // Only events carrying the disconnect identity reach the handler.
                return ComposerTaskBuilder.
                    Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentities.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
