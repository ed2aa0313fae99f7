/*
 * Supplies derived drop-timer-expired composers with BaseComposerTask, a one-branch choice that
 * receives only equipment disconnects. By default each disconnect marks the output out of context
 * at its time.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoActiveSetDropTimerExpiredComposer : global::NORRIRA.InformationElement.EvdoActiveSetDropTimerExpiredComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        protected EvdoActiveSetDropTimerExpiredComposer()
        {            
        }

        /// <summary>
        /// Virtual, so a derived composer can change what a disconnect does. The default ends the
        /// output out of context at the disconnect's time.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {            
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
