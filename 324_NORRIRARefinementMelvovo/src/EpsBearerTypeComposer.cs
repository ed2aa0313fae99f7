/*
 * Records whether each EPS bearer is default or dedicated, from Melvovo bearer info messages. Each
 * decoded message with bearer info stores one type under its bearer id and then calls
 * CreateFromDictionary with the message time. BaseComposerTask runs beside the receiver.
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
    /// Melvovo source for the type of each EPS bearer, keyed by bearer id.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.SEQ_MELVOVO)]
    [ComposerDependency(MessageIdentity.MSG_ID_LTE_RRC_ML1_EPS_BEARER_INFO)]
    public class EpsBearerTypeComposer : NORRIRA.Refinement.Shared.EpsBearerTypeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<MelvovoEpsBearerInfo>(msg => msg.IsMessage(MessageIdentity.MSG_ID_LTE_RRC_ML1_EPS_BEARER_INFO), OnMelvovoEpsBearerInfoMessage),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerTypeComposer();
        }

        private void OnMelvovoEpsBearerInfoMessage(MelvovoEpsBearerInfo msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            if (msg.EpsBearerInfo == null)
                return;

            // There is no QoS check here, so every decoded message with bearer info updates the
            // table.
            byte key = msg.EpsBearerInfo.EpsBearerId;
            // The flag maps two ways: true gives Default and false gives Dedicated, so a stored
            // bearer always has one of the two types.
            EpsBearerTypeValue val = msg.EpsBearerInfo.DefaultBearer ? EpsBearerTypeValue.Default : EpsBearerTypeValue.Dedicated;

            AddToDictionary(key, val);

            CreateFromDictionary(msg.UtcTime);
        }
    }
}
