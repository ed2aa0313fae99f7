/*
 * Abstract base for EV-DO serving SINR composers that offers a task receiving equipment
 * disconnects, and each one emits an out-of-context value at its time.
 */
using System.Workflow.ComponentModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Notification;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoActiveSetServingSinrComposer :
        NORRIRA.InformationElement.EvdoActiveSetServingSinrComposer
    {
        /// <summary>
        /// Each access builds a fresh choice whose only receiver accepts elements carrying the
        /// EquipmentDisconnect identity.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                        (ie) =>
                        {
                            return ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect);
                        },
                        this.OnEquipmentDisconnect
                    )
                );
            }
        }

        /// <summary>
        /// By default a disconnect marks the output out of context; because the method is virtual,
        /// a derived composer can change that behaviour.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
