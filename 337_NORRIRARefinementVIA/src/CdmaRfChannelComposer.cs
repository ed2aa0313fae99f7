/*
 * Turns decoded frequency channel trace messages into the shared RF channel output and passes the
 * channel on only when it lies between 0 and 1199.
 */
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.VIA
{
    [ComposerProducerIdentity(ProducerIdentity.ViaCp)]
    [ComposerDependency(MessageIdentity.ObtViaCpFreqChanTrace)]
    public class CdmaRfChannelComposer : Shared.CdmaRfChannelComposer
    {
        public CdmaRfChannelComposer()
        { }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<ViaCpFreqChannelTraceRsp>(msg => msg.IsMessage(MessageIdentity.ObtViaCpFreqChanTrace), this.OnViaCpFreqChannelTraceRsp)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaRfChannelComposer();
        }

        private void OnViaCpFreqChannelTraceRsp(ViaCpFreqChannelTraceRsp msg)
        {
            // If the message fails to decode, it is dropped without marking anything out of
            // context.
            if (msg.TryDecodeMessage())
            {
                // Both ends are inclusive: channel 1199 is passed on as a short, while 1200 or a
                // negative value marks the output out of context.
                if (msg.Channel >= 0 && msg.Channel <= 1199)
                {
                    this.CreateIfChanged(msg.UtcTime, (short)msg.Channel);
                }
                else
                {
                   this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

    }
}
