using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Quavilor
{
    /// <summary>
    /// No Quavilor message is read here. The shared base task alone produces the value for the
    /// Quavilor producer.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    public class PdpLlcSapiComposer : Shared.PdpLlcSapiComposer
    {
        protected override IComposerTask OnActivate()
        {
            return BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new PdpLlcSapiComposer();
        }
    }
}
