/*
 * Reports the maximum number of RACH preamble retransmissions from two decoded preamble message
 * types, each matched by message identity and routed to a handler alongside the base task. Both
 * handlers narrow the value to a byte and pass it with the message time to the inherited
 * CreateIfChanged. A message that fails to decode or lacks its preamble part produces nothing.
 */
using System.Text;
using DecoderMessages = NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.EMP.RandomAccess
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency((MessageIdentity)20924)]
    [ComposerDependency((MessageIdentity)21273)]
    public class WcdmaRachMaxPreamblesComposer : Shared.RandomAccess.WcdmaRachMaxPreamblesComposer
    {
        protected override IComposerTask OnActivate()
        {
            return new[] { 
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<DecoderMessages.TvpL1PrachNORRIRA>(msg => msg.IsMessage((MessageIdentity)21273), OnTvpL1PrachNorrira),
                ComposerTaskBuilder.Receive<DecoderMessages.TvpLidUplinkPrachNORRIRA>(msg => msg.IsMessage((MessageIdentity)20924), OnTvpLidUplinkPrachNorrira)
            }.Choice();
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaRachMaxPreamblesComposer();
        }

        private void OnTvpL1PrachNorrira(DecoderMessages.TvpL1PrachNORRIRA msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // Each present version triggers its own call. A message carrying both versions
            // therefore passes the Version1 value first and the Version2 value second.
            if (msg.OptionalVersion1 != null && msg.OptionalVersion1.OptionalPrachPreamble != null)
            {
                CreateIfChanged(msg.UtcTime, (byte)msg.OptionalVersion1.OptionalPrachPreamble.MaxNumberOfPreambleRetransmissions);
            }
            if (msg.OptionalVersion2 != null)
            {
                CreateIfChanged(msg.UtcTime, (byte)msg.OptionalVersion2.PrachPreamble.MaxNumberOfPreambleRetransmissions);
            }
        }

        private void OnTvpLidUplinkPrachNorrira(DecoderMessages.TvpLidUplinkPrachNORRIRA msg)
        {
            if (!msg.TryDecodeMessage() || msg.Optionalpreamble == null)
                return;

            // This message type names the field MaxNumberOfRetransmissions but feeds the same
            // output as the handler above.
            CreateIfChanged(msg.UtcTime, (byte)msg.Optionalpreamble.MaxNumberOfRetransmissions);
        }
    }
}
