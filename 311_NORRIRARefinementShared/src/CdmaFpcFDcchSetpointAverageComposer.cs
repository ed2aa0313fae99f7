/*
 * Gives setpoint-average composers a receive task that handles only equipment disconnects. Each
 * disconnect closes the current average out of context at the time the disconnect element carries.
 */
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(IdentityRepository.InformationElementIdentity.InformationElement_EquipmentDisconnect)]
    public abstract class CdmaFpcFDcchSetpointAverageComposer : NORRIRA.InformationElement.CdmaFpcFdcchSetpointAverageComposer
    {
        #region Private members
        protected IComposerTask BaseComposerTask
        {
            get 
            {
                // Choice over a single receive, which matches elements by their disconnect
                // identity.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.InformationElement_EquipmentDisconnect), OnEquipmentDisconnect));
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // The element's UTC time marks where the average stops being valid.
            this.CreateOutOfContext(ie.UtcTime);
        }
        #endregion
    }
}
