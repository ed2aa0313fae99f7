/*
 * Builds the activation task for the narrowband POLQA uplink composer. OnActivate offers an
 * equipment-disconnect receive alongside BaseComposerTask. Each disconnect leads to an
 * out-of-context element at the disconnect's UTC time, followed by the overridable Reset hook.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    using IdentityRepository = NORRIRA.IdentityRepository.InformationElementIdentity;

    [ComposerDependency(IdentityRepository.Equipment)]
    public abstract class PolqaNbScoreUplinkComposer : NORRIRA.InformationElement.PolqaNbScoreUplinkComposer
    {
        protected PolqaNbScoreUplinkComposer()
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

        /// <summary>
        /// The disconnect branch is listed here as well as inside BaseComposerTask. Because of
        /// that, it stays active even when a subclass overrides BaseComposerTask without it.
        /// </summary>
        protected override IComposerTask OnActivate()
        {

            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(IdentityRepository.Equipment),
                        OnEquipmentDisconnect),
                    BaseComposerTask);
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
            Reset();
        }
    }
}
