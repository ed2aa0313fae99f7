/*
 * Binds the shared PDP associated NSAPI composer to the Qualcomm UMTS producer identity,
 * activating with the inherited task alone and returning a fresh instance of this subclass by
 * default.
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
