/*
 * Adds one reaction to the base forward-link multiuser throughput composer: a valid
 * equipment-disconnect element emits an out-of-context value at the element's UTC time.
 * BaseComposerTask wraps that single receive task in a choice.
 */
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.Notification;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoForwardLinkMultiuserThroughputComposer : NORRIRA.InformationElement.EvdoForwardLinkMultiuserThroughputComposer
    {
        protected EvdoForwardLinkMultiuserThroughputComposer()
        {
        }

        /// <summary>
        /// Virtual, so a subclass may supply a different task. A new task is built on every read.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(new IComposerTask[] 
                                                  { ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement((NORRIRA.IdentityRepository.InformationElementIdentity)InformationElementIdentity.EquipmentDisconnect),
                                                                                                        new ComposerHandler<EquipmentDisconnect>(OnEquipmentDisconnect))});
            }
        }

        /// <summary>
        /// Disconnect elements that fail IsValid produce nothing; valid ones close the context at
        /// their own UTC time.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            if(ie.IsValid())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
