/*
 * Gives the narrowband POLQA downlink composer a base task that reacts to an EquipmentDisconnect
 * carrying the Equipment identity. It creates an out-of-context element at that element's UTC time
 * and then calls Reset, which does nothing unless a subclass overrides it.
 */
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    using IdentityRepository = NORRIRA.IdentityRepository.InformationElementIdentity;

    [ComposerDependency(IdentityRepository.Equipment)]
    public abstract class PolqaNbScoreDownlinkComposer : NORRIRA.InformationElement.PolqaNbScoreDownlinkComposer
    {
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
            Reset();
        }
    }
}
