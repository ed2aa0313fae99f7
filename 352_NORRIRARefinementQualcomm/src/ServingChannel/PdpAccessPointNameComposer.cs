/*
 * Exposes the shared PDP access point name composer under the Qualcomm UMTS producer identity,
 * reusing the inherited task as is and creating a new instance of this subclass as its default.
 */
using NORRIRA.Business;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    [ComposerProducerIdentity(ProducerIdentity.InformationModemQualcommUmts)]
    public class PdpAccessPointNameComposer : Shared.PdpAccessPointNameComposer
    {
        protected override IComposerTask OnActivate()
        {
            return BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new PdpAccessPointNameComposer();
        }
    }
}
