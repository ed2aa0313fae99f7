/*
 * Reports how many RACH preambles have been transmitted, taking the transmission counter from two
 * decoded preamble message types. Each type is matched by message identity and routed to a handler
 * alongside the base task. The handler narrows the counter to a byte and passes it with the
 * message time to the inherited CreateIfChanged. Messages that fail to decode or carry no preamble
 * part are ignored.
 */
using System.Text;
using DecoderMessages = NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.EMP.RandomAccess
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency((MessageIdentity)20924)]
    [ComposerDependency((MessageIdentity)21273)]
    public class WcdmaRachTransmittedPreamblesComposer : Shared.RandomAccess.WcdmaRachTransmittedPreamblesComposer
    {
        protected override IComposerTask OnActivate()
        {
            return new[] { 
                BaseComposerTask,
                ComposerTaskBuilder.Receive<DecoderMessages.TvpL1PrachNORRIRA>(msg => msg.IsMessage((MessageIdentity)21273), OnTvpL1PrachNorrira),
                ComposerTaskBuilder.Receive<DecoderMessages.TvpLidUplinkPrachNORRIRA>(msg => msg.IsMessage((MessageIdentity)20924), OnTvpLidUplinkPrachNorrira)
            }.Choice();
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaRachTransmittedPreamblesComposer();
        }

        private void OnTvpL1PrachNorrira(DecoderMessages.TvpL1PrachNORRIRA msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Version1 and Version2 are checked independently, so when both exist two calls
                // are made and the Version2 counter is passed last. Version2 exposes its preamble
                // as a non-optional member, unlike Version1.
                if (msg.OptionalVersion1 != null && msg.OptionalVersion1.OptionalPrachPreamble != null)
                {
                    CreateIfChanged(msg.UtcTime, (byte)msg.OptionalVersion1.OptionalPrachPreamble.TransmissionCounter);
                }
                if (msg.OptionalVersion2 != null)
                {
                    CreateIfChanged(msg.UtcTime, (byte)msg.OptionalVersion2.PrachPreamble.TransmissionCounter);
                }
            }
        }

        private void OnTvpLidUplinkPrachNorrira(DecoderMessages.TvpLidUplinkPrachNORRIRA msg)
        {
            if (msg.TryDecodeMessage() && msg.Optionalpreamble != null)
            {
                // The same counter drives the current-power computation in the transmit-power
                // composer, where it sets how many ramp steps are added to the initial power.
                CreateIfChanged(msg.UtcTime, (byte)msg.Optionalpreamble.TransmissionCounter);
            }
        }
    }
}
