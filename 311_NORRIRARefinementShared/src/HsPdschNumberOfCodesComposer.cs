/*
 * Gives the code-count composer a shared handler for equipment disconnects. BaseComposerTask
 * builds a task that receives only elements identified as EquipmentDisconnect and sends each one
 * to OnEquipmentDisconnect, which marks the code count out of context at the disconnect's time.
 */
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Depends on equipment disconnect only so that a disconnect can mark the code count out of
    /// context.
    /// </summary>
    [ComposerDependency((NORRIRA.IdentityRepository.InformationElementIdentity)InformationElementIdentity.EquipmentDisconnect)]
    public abstract class HsPdschNumberOfCodesComposer : NORRIRA.InformationElement.HsPdschNumberOfCodesComposer
    {
        protected virtual IComposerTask BaseComposerTask { get
            {
                // A new task is built on each read. The predicate checks the element's identity as
                // well as its type, so only disconnect-identified elements reach the handler.
                return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect) });
        } }

        protected HsPdschNumberOfCodesComposer()
        {
        }

        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

    }
}
