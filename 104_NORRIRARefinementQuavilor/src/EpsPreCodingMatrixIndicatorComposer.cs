/*
 * Turns each decoded Quavilor LPHY channel quality message into a precoding matrix indicator
 * sample, alongside the shared base task. Values from 0 to 15 are passed to the base class's
 * CreateIfChanged, and any larger value gives an out-of-context sample. A message that fails to
 * decode gives nothing.
 */
using NORRIRA.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Script = NORRIRA.InformationElement;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Quavilor
{
    /// <summary>
    /// Takes the precoding matrix indicator from the Quavilor LPHY channel quality message.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Quavilor), ComposerDependency(MessageIdentity.QuavilorLphyChannelQualityInfo)]
    public class EpsPreCodingMatrixIndicatorComposer : NORRIRA.Refinement.Shared.EpsPreCodingMatrixIndicatorComposer
    {
        public EpsPreCodingMatrixIndicatorComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<QuavilorLphyChannelQualityInfoMessage>(delegate (IIdentifiable msg) {
                return msg.IsMessage(MessageIdentity.QuavilorLphyChannelQualityInfo);
            }, new ComposerHandler<QuavilorLphyChannelQualityInfoMessage>(this.OnQuavilorLphyChannelQualityInfoMessage)), base.BaseComposerTask });
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPreCodingMatrixIndicatorComposer();
        }

        private void OnQuavilorLphyChannelQualityInfoMessage(QuavilorLphyChannelQualityInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                byte pmi = msg.Pmi;
                // Because pmi is a byte, the lower bound always holds and only the upper limit of
                // 0x0f (15) can fail, so a value of 16 or more goes out of context.
                if ((pmi >= 0) && (pmi <= 0x0f))
                {
                    base.CreateIfChanged(msg.UtcTime, pmi);
                }
                else
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
