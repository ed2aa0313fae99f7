/*
 * Gives subclasses a base task that reacts only to equipment disconnects, emitting out of context
 * at the disconnect's time.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared   
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoCandidateSetWindowCenterComposer : NORRIRA.InformationElement.EvdoCandidateSetWindowCenterComposer
    {
        //*******************************
        //Resources            
        //*******************************

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A Choice with a single branch, built anew on each get of BaseComposerTask.
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect
                    )
                );
            }
        }

        //  Receivers
        //

        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // The receiver is virtual, so an override replaces this out-of-context emission unless
            // it calls the base method.
            CreateOutOfContext(ie.UtcTime);
        }

    }
}
