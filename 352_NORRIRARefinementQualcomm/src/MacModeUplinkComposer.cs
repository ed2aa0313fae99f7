/*
 * Binds the shared uplink MAC mode composer to the Qualcomm UMTS producer identity; it adds no
 * handlers, activates with the inherited task as the only choice, and OnCreateDefault returns a
 * fresh instance.
 */
using NORRIRA.Business;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.InformationModemQualcommUmts)]
    public class MacModeUplinkComposer : Shared.MacModeUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new MacModeUplinkComposer();
        }
    }
}
