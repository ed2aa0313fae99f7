/*
 * Makes the shared PDP IPv4 address composer available for the Qualcomm UMTS producer identity; no
 * handlers are added, OnActivate hands back the inherited task, and OnCreateDefault builds a new
 * instance.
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
    public class PdpAddressIpVersion4Composer : Shared.PdpAddressIpVersion4Composer
    {
        protected override IComposerTask OnActivate()
        {
            return BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new PdpAddressIpVersion4Composer();
        }
    }
}
