/*
 * Turns Nokia WCDMA MAC AMR rate-update messages into downlink AMR codec usage records, alongside
 * the shared circuit-switched handling inherited from the base composer. Each decoded message is
 * processed on its own: the codec calculator is emptied, filled from the message's rate-change
 * entries, turned into a record at the message time, then emptied again.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Refinement.Utility;
using NORRIRA.Decoder.Messages.L3;
using SharedComposer = NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Nokia
{
    [ComposerDependency(MessageIdentity.WcdmaMac_NokiaMacAmrRateUpdate)]
    [ComposerProducerIdentity(ProducerIdentity.UMTS_3GPPUMTS_RAT_Nokia)]
    [ComposerProducerIdentity(ProducerIdentity.GSM_3GPPGERAN_Cisco_CM340)]
    [ComposerProducerIdentity(ProducerIdentity.TD_SCDMA_3GPPUMTS_MultiRAT)]
    [ComposerProducerIdentity(ProducerIdentity.UMTS_TDD_3GPPUMTS_MultiRAT)]
    public class AmrCodecUsageDownlinkComposer : SharedComposer.AmrCodecUsageDownlinkComposer
    {
        public AmrCodecUsageDownlinkComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // Combines the inherited circuit-switched task with a receiver that only accepts
            // messages whose identity is the Nokia MAC AMR rate update.
            return ComposerTaskBuilder.Choice(new IComposerTask[]
                {
                    this.SharedComposerTaskCircuitSwitched,
                    ComposerTaskBuilder.Receive<NokiaWcdmaMacAmrRateUpdate>((IIdentifiable msg)=>msg.IsMessage(MessageIdentity.WcdmaMac_NokiaMacAmrRateUpdate), this.OnNokiaWcdmaMacAmrRateUpdateMessage)
                });
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a new instance of this Nokia subclass, not the shared base type, so a
            // default-created composer keeps the Nokia message handling.
            return new AmrCodecUsageDownlinkComposer();
        }

        private void OnNokiaWcdmaMacAmrRateUpdateMessage(NokiaWcdmaMacAmrRateUpdate msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Clearing first stops codecs left from earlier handling from mixing into this
                // message's set.
                this.AmrCodecUsageCalculator.Clear();

                foreach (var element in msg.RateChange_ARRAY)
                {
                    // Only entries with Direction 0 are counted; an array with no such entries
                    // leaves the calculator empty.
                    if (element.Direction != 0) continue;
                    // Each MAC AMR rate is mapped to a codec value through the Nokia lookup table
                    // before it is added.
                    var codec = NokiaUtility.AmrCodecModeToAmrCodecValue.Lookup(element.MacAmrRate);
                    this.AmrCodecUsageCalculator.AddCodec(codec);
                }

                this.CreateAmrCodecUsageFromCalculator(msg.UtcTime);
                // Clearing after the record is created leaves the shared calculator empty for
                // whatever runs next.
                this.AmrCodecUsageCalculator.Clear();
            }
        }
    }
}
