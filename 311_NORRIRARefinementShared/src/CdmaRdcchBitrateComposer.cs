/*
 * Abstract base for RDCCH bitrate composers that reacts to every equipment-disconnect element by
 * calling CreateOutOfContext at its UTC time. The same single-branch choice is offered both
 * through BaseComposerTask and as the task returned from OnActivate.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.CDMA_EquipmentDisconnect)]
    public abstract class CdmaRdcchBitrateComposer : NORRIRA.InformationElement.CdmaRdcchBitrateComposer
    {
        /// <summary>
        /// Rebuilt on each read, with one branch filtered to the equipment-disconnect identity.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return
                    ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                            ie => ie.IsInformationElement(InformationElementIdentity.CDMA_EquipmentDisconnect),
                            OnEquipmentDisconnect
                        )
                    );
            }
        }

        protected override IComposerTask OnActivate()
        {
            // A fresh choice is built on each activation, with the same filter and handler as
            // BaseComposerTask.
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.CDMA_EquipmentDisconnect),
                        OnEquipmentDisconnect
                    )
                );
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // No IsValid check is made, so every disconnect that passes the filter is acted on.
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
