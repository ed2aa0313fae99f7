/*
 * Abstract base for FSCH0 bitrate-configuration composers whose only added reaction is to
 * equipment disconnects: a valid one calls CreateOutOfContext at its UTC time. Derived composers
 * get this reaction through the protected BaseComposerTask.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;


namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.CDMA_EquipmentDisconnect)]
    public abstract class CdmaFsch0BitrateConfigurationComposer : NORRIRA.InformationElement.CdmaFsch0BitrateConfigurationComposer
    {

        /// <summary>
        /// A one-branch choice rebuilt on each read, accepting only elements tagged as equipment
        /// disconnects.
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

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Invalid disconnects are ignored, so no out-of-context call happens for them.
            if (!ie.IsValid())
                return;

            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
