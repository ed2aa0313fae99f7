/*
 * Supplies derived MAC index composers with BaseComposerTask, a one-branch choice that receives
 * only equipment disconnects. By default each disconnect marks the output out of context at its
 * time.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoActiveSetMacIndexComposer : global::NORRIRA.InformationElement.EvdoActiveSetMacIndexComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        protected EvdoActiveSetMacIndexComposer()            
        {
        }

        /// <summary>
        /// Virtual, so derived composers may replace this handling. The base version ends the
        /// output out of context at the disconnect's time.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {            
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
