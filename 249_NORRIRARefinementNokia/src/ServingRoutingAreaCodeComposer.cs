/*
 * Serving routing area code composer for the four Nokia and multi-RAT producers, relying entirely
 * on the inherited base task. Its attributes declare dependence on the WCDMA RRC downlink-current
 * message and on the WCDMA and TD-SCDMA system information block type 2 messages.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using SharedComposer = NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Nokia
{
    [ComposerDependency(MessageIdentity.WcdmaRrc_DownlinkCurrent)]
    [ComposerDependency(MessageIdentity.WcdmaRrc_Cell24Info_SystemInformationBlockType2)]
    [ComposerDependency(MessageIdentity.TdscdmaRrc_Cell24Info_SystemInformationBlockType2)]
    [ComposerProducerIdentity(ProducerIdentity.TD_SCDMA_3GPPUMTS_MultiRAT)]
    [ComposerProducerIdentity(ProducerIdentity.GSM_3GPPGERAN_Cisco_CM340)]
    [ComposerProducerIdentity(ProducerIdentity.UMTS_TDD_3GPPUMTS_MultiRAT)]
    [ComposerProducerIdentity(ProducerIdentity.UMTS_3GPPUMTS_RAT_Nokia)]
    public class ServingRoutingAreaCodeComposer : SharedComposer.ServingRoutingAreaCodeComposer
    {
        public ServingRoutingAreaCodeComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // Only the base task runs; this subclass adds no receiver of its own.
            return this.BaseComposerTask;
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Creates this subclass so default instances keep the declared dependencies and
            // producer identities.
            return new ServingRoutingAreaCodeComposer();
        }
    }
}
