/*
 * Gives the super-wideband POLQA downlink composer a virtual base task with one branch. An
 * EquipmentDisconnect with the Equipment identity makes it create an out-of-context element
 * stamped with that element's UTC time, and then call Reset, an empty hook that subclasses may
 * override.
 */
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    using IdentityRepository = NORRIRA.IdentityRepository.InformationElementIdentity;

    [ComposerDependency(IdentityRepository.Equipment)]
    public abstract class PolqaSwbScoreDownlinkComposer : NORRIRA.InformationElement.PolqaSwbScoreDownlinkComposer
    {
        protected PolqaSwbScoreDownlinkComposer()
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
            Reset();
        }
    }
}
