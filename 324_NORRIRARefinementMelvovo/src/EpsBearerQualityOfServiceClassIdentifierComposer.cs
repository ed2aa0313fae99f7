/*
 * Keeps the QCI of each EPS bearer from Melvovo bearer info messages. OnActivate runs a receiver
 * for this message id next to the base BaseComposerTask. Each decoded message with QoS writes its
 * QCI under the bearer id, then calls CreateFromDictionary with the message time.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Melvovo
{
    /// <summary>
    /// Melvovo source for the QCI of each EPS bearer, keyed by bearer id. Bearer info messages
    /// without QoS are skipped.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.SEQ_MELVOVO)]
    [ComposerDependency(MessageIdentity.MSG_ID_LTE_RRC_ML1_EPS_BEARER_INFO)]
    public class EpsBearerQualityOfServiceClassIdentifierComposer : NORRIRA.Refinement.Shared.EpsBearerQualityOfServiceClassIdentifierComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<MelvovoEpsBearerInfo>(msg => msg.IsMessage(MessageIdentity.MSG_ID_LTE_RRC_ML1_EPS_BEARER_INFO), OnMelvovoEpsBearerInfoMessage),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerQualityOfServiceClassIdentifierComposer();
        }

        private void OnMelvovoEpsBearerInfoMessage(MelvovoEpsBearerInfo msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            if (msg.EpsBearerInfo == null)
                return;

            if (msg.EpsBearerInfo.QosPresent)
            {
                byte key = msg.EpsBearerInfo.EpsBearerId;
                // Unlike the bitrate composers, no value filter applies here, so any QCI byte,
                // zero included, is stored.
                byte val = msg.EpsBearerInfo.OptionalEpsEpsQos.EpsQci;

                AddToDictionary(key, val);

                // CreateFromDictionary follows every store, even when the QCI for that bearer has
                // not changed.
                CreateFromDictionary(msg.UtcTime);
            }
        }
    }
}
