/*
 * Gives derived TdscdmaTimeslotNumber composers a shared disconnect handler. BaseComposerTask
 * offers a choice with one branch that routes EquipmentDisconnect elements to
 * OnEquipmentDisconnect, which marks the value out of context at the disconnect's UTC time.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaTimeslotNumberComposer : NORRIRA.InformationElement.TdscdmaTimeslotNumberComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        ie => { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect); },
                        OnEquipmentDisconnect
                    )
                );
            }
        }

        /// <summary>
        /// Virtual, so a subclass that overrides it without calling the base no longer marks the
        /// value out of context when the equipment disconnects.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

    }
}
