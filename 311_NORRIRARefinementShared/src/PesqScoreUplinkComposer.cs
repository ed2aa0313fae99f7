/*
 * Adds equipment-disconnect handling to the PESQ uplink composer from the InformationElement
 * namespace. An EquipmentDisconnect with the Equipment identity creates an out-of-context element
 * at its UTC time, and then the overridable Reset hook runs.
 */
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    using IdentityRepository = NORRIRA.IdentityRepository.InformationElementIdentity;

    [ComposerDependency(IdentityRepository.Equipment)]
    public abstract class PesqScoreUplinkComposer : NORRIRA.InformationElement.PesqScoreUplinkComposer
    {
        protected PesqScoreUplinkComposer()
        { }

        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return
                  ComposerTaskBuilder.Choice(
                     ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(IdentityRepository.Equipment),
                        OnEquipmentDisconnect));
            }
        }

        protected virtual void Reset()
        { }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
            // Reset runs after CreateOutOfContext, so a subclass override clears its state only
            // once the out-of-context element exists.
            Reset();
        }
    }
}
