/*
 * Feeds downlink signaling counter values from two Nokia messages into the shared base composer,
 * which does the actual record creation. OnActivate offers the base task together with one receive
 * per message type, each guarded by a message-identity check, and each handler decodes the message
 * before reading any field. A counter message with value 255 becomes an out-of-context record,
 * while a DSF information message with value 255 produces nothing at all.
 */
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Nokia
{
    [ComposerDependency(MessageIdentity.NokiaGsmDsfCounter)]
    [ComposerDependency(MessageIdentity.NokiaDsfInformation)]
    [ComposerProducerIdentity(ProducerIdentity.GsmL1v1)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaV2MessageDecoder)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaV1MessageDecoder)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaV2MessageEncoder)]
    [ComposerProducerIdentity(ProducerIdentity.NokiaV1MessageEncoder)]
    [ComposerProducerIdentity(ProducerIdentity.GenericOEMMessageDecoder)]
    [ComposerProducerIdentity(ProducerIdentity.GsmL2)]
    [ComposerProducerIdentity(ProducerIdentity.GsmL3)]
    [ComposerProducerIdentity(ProducerIdentity.Internal)]
    [ComposerProducerIdentity(ProducerIdentity.InternalMessages)]
    public class DownlinkSignalingCounterComposer : NORRIRA.Refinement.Shared.DownlinkSignalingCounterComposer
    {
        public DownlinkSignalingCounterComposer()
        { }

        /// <summary>
        /// The delegates compare message identity only, and the generic type argument decides which
        /// decoded type reaches each handler. Keeping base.BaseComposerTask in the choice keeps
        /// whatever the base class already handles active alongside the two Nokia receives.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<NokiaGsmDsfCounter>(
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.NokiaGsmDsfCounter);
                    },
                    this.OnNokiaGsmDsfCounterMessage),
                ComposerTaskBuilder.Receive<NokiaDsfInformation>(
                    delegate(IIdentifiable msg)
                    {
                        return msg.IsMessage(MessageIdentity.NokiaDsfInformation);
                    },
                    this.OnNokiaDsfInformationMessage)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new DownlinkSignalingCounterComposer();
        }

        private void OnNokiaGsmDsfCounterMessage(NokiaGsmDsfCounter msg)
        {
            // A message that fails to decode is dropped without producing any output.
            if (msg.TryDecodeMessage())
            {
                if (msg.Counter == 255)
                {
                    base.CreateDownlinkSignalingCounterCurrentOutOfContext(msg.UtcTime);
                }
                else
                {
                    // Any other counter value is narrowed to short and stored with the message
                    // time; for example, a counter of 12 becomes a current value of 12.
                    base.CreateDownlinkSignalingCounterCurrent(msg.UtcTime, (short)msg.Counter);
                }
            }
        }

        private void OnNokiaDsfInformationMessage(NokiaDsfInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Unlike the counter message, 255 here is skipped outright rather than recorded as
                // out of context.
                if (msg.DSF_Value == 255)
                {
                    return;
                }
                base.CreateDownlinkSignalingCounterCurrent(msg.UtcTime, (short)msg.DSF_Value);
            }
        }
    }
}
