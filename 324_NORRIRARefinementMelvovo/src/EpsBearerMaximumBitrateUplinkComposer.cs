/*
 * Mirrors the downlink bitrate composer for the uplink direction. Melvovo EPS bearer info messages
 * are decoded, and the uplink maximum bitrate of each bearer with QoS is stored by bearer id and
 * republished at the message time. OnActivate runs the receiver for this message id together with
 * the base SharedComposerTask.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Melvovo
{
    /// <summary>
    /// Melvovo source for the shared uplink maximum bitrate composer. Values come from EPS bearer
    /// info messages and are kept per EPS bearer id.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.SEQ_MELVOVO)]
    [ComposerDependency(MessageIdentity.MSG_ID_LTE_RRC_ML1_EPS_BEARER_INFO)]
    public class EpsBearerMaximumBitrateUplinkComposer : NORRIRA.Refinement.Shared.EpsBearerMaximumBitrateUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<MelvovoEpsBearerInfo>(msg => msg.IsMessage(MessageIdentity.MSG_ID_LTE_RRC_ML1_EPS_BEARER_INFO), OnMelvovoEpsBearerInfoMessage),
                SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerMaximumBitrateUplinkComposer();
        }

        private void OnMelvovoEpsBearerInfoMessage(MelvovoEpsBearerInfo msg)
        {
            // Decoding must succeed before EpsBearerInfo is read, and either check failing drops
            // the message.
            if (!msg.TryDecodeMessage())
                return;

            if (msg.EpsBearerInfo == null)
                return;

            if (msg.EpsBearerInfo.QosPresent)
            {
                byte key = msg.EpsBearerInfo.EpsBearerId;
                Throughput val = new Throughput(msg.EpsBearerInfo.OptionalEpsEpsQos.EpsMaxBitrateUplinkKbps, NORRIRA.DataModel.Unit.KBitsPerSec);

                // The Throughput is built before this check but is only stored when the rate is
                // above zero. For example, 2000 kbps is added while 0 kbps is ignored.
                if (msg.EpsBearerInfo.OptionalEpsEpsQos.EpsMaxBitrateUplinkKbps > 0)
                {
                    AddToDictionary(key, val);
                    CreateFromDictionary(msg.UtcTime);
                }
            }
        }
    }
}
