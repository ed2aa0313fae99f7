using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Quavilor
{
    /// <summary>
    /// No Quavilor message feeds this composer. Its value comes only from the shared base task, and
    /// this class registers it for Quavilor.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    public class PdpAssociatedNsapiComposer : Shared.PdpAssociatedNsapiComposer
    {
        protected override IComposerTask OnActivate()
        {
            return BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new PdpAssociatedNsapiComposer();
        }
    }
}
