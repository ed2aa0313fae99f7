/*
 * Adds one reaction to the base PA state composer: each received equipment-disconnect element
 * emits an out-of-context value at its UTC time. BaseComposerTask builds a new single-entry choice
 * around that receive on every read.
 */
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.DataModel;

    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoPaStateComposer : NORRIRA.InformationElement.EvdoPaStateComposer
    {
        protected EvdoPaStateComposer()
        {
        }

        protected IComposerTask BaseComposerTask
        {
            get { return ComposerTaskBuilder.Choice(new IComposerTask[] 
                                                  { ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement((NORRIRA.IdentityRepository.InformationElementIdentity)InformationElementIdentity.EquipmentDisconnect),
                                                                                                        new ComposerHandler<EquipmentDisconnect>(OnEquipmentDisconnect))}); }
        }

        /// <summary>
        /// Unlike the other two disconnect handlers here, there is no IsValid check, so any element
        /// that passes the receive filter, valid or not, emits an out-of-context value.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
