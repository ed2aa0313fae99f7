/*
 * Abstract base for FSCH0-enabled composers that adds one reaction to the inherited composer:
 * every equipment-disconnect element calls CreateOutOfContext at its UTC time, offered to
 * subclasses through BaseComposerTask.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.CDMA_EquipmentDisconnect)]
    public abstract class CdmaFsch0EnabledComposer : NORRIRA.InformationElement.CdmaFsch0EnabledComposer
    {

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Rebuilt on each read; its single branch admits only equipment-disconnect
                // elements.
                return
                    ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                            ie => ie.IsInformationElement(InformationElementIdentity.CDMA_EquipmentDisconnect),
                            OnEquipmentDisconnect
                        )
                    );
            }
        }


        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // No IsValid check is made here, so every disconnect that passes the identity filter
            // reaches CreateOutOfContext.
            this.CreateOutOfContext(ie.UtcTime);
        }

    }
}
