/*
 * Gives frame-length composers a receive task with one branch. The branch waits for an equipment
 * disconnect and then closes the current value out of context at that element's UTC time.
 */
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(IdentityRepository.InformationElementIdentity.InformationElement_EquipmentDisconnect)]
    public abstract class CdmaFfchFrameLengthComposer : NORRIRA.InformationElement.CdmaFfchFrameLengthComposer
    {
        #region Private members
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // The array holds one receive; added receives would become extra alternatives of
                // the Choice.
                var tasks = new[]
                {
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.InformationElement_EquipmentDisconnect), OnEquipmentDisconnect),
                };

                return ComposerTaskBuilder.Choice(tasks);
            }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // Ends the value at the disconnect time, so no stale value continues past it.
            this.CreateOutOfContext(ie.UtcTime);
        }
        #endregion
    }
}
