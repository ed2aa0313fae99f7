/*
 * Turns Nokia WCDMA MAC AMR rate-update messages into uplink AMR codec usage records, next to the
 * inherited circuit-switched handling. Each decoded message empties the shared codec calculator,
 * adds one mapped codec per selected rate-change entry, creates a record stamped with the message
 * time and empties the calculator again. GSM channel-mode handling from the base class is turned
 * off here.
 */
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Business;
using NORRIRA.Domain;
using NORRIRA.Decoder.Messages.L3;
using SharedComposer = NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Nokia
{
    [ComposerDependency(MessageIdentity.WcdmaMac_NokiaMacAmrRateUpdate)]
    [ComposerProducerIdentity(ProducerIdentity.UMTS_3GPPUMTS_RAT_Nokia)]
    [ComposerProducerIdentity(ProducerIdentity.GSM_3GPPGERAN_Cisco_CM340)]
    [ComposerProducerIdentity(ProducerIdentity.TD_SCDMA_3GPPUMTS_MultiRAT)]
    [ComposerProducerIdentity(ProducerIdentity.UMTS_TDD_3GPPUMTS_MultiRAT)]
    public class AmrCodecUsageUplinkComposer : SharedComposer.AmrCodecUsageUplinkComposer
    {
        public AmrCodecUsageUplinkComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // The shared circuit-switched task and the Nokia rate-update receiver are offered
            // together; the receiver's predicate matches on message identity alone.
            return ComposerTaskBuilder.Choice(new IComposerTask[]
                {
                    this.SharedComposerTaskCircuitSwitched,
                    ComposerTaskBuilder.Receive<NokiaWcdmaMacAmrRateUpdate>((IIdentifiable msg)=>msg.IsMessage(MessageIdentity.WcdmaMac_NokiaMacAmrRateUpdate), this.OnNokiaWcdmaMacAmrRateUpdateMessage)
                });
        }

        /// <summary>
        /// The empty override means GsmChannelMode information elements produce nothing in this
        /// composer, whatever the base class would do with them.
        /// </summary>
        protected override void OnGsmChannelMode(GsmChannelMode ie)
        {
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Creates this Nokia subclass so the rate-update receiver stays in place.
            return new AmrCodecUsageUplinkComposer();
        }

        private void OnNokiaWcdmaMacAmrRateUpdateMessage(NokiaWcdmaMacAmrRateUpdate msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Empties the calculator before use so only this message's entries count.
                this.AmrCodecUsageCalculator.Clear();

                foreach (var element in msg.RateChange_ARRAY)
                {
                    // Entries whose Direction is not 0 are skipped; the same test is used by the
                    // downlink composer.
                    if (element.Direction != 0) continue;
                    var codec = NokiaUtility.AmrCodecModeToAmrCodecValue.Lookup(element.MacAmrRate);
                    this.AmrCodecUsageCalculator.AddCodec(codec);
                }

                // Called only after every entry has been added, so the record reflects the whole
                // message.
                this.CreateAmrCodecUsageFromCalculator(msg.UtcTime);
                this.AmrCodecUsageCalculator.Clear();
            }
        }
    }
}
