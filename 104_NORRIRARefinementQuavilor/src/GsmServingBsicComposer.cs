/*
 * Emits the serving GSM BSIC, built from the NCC and BCC fields of Quavilor EDGE serving cell info
 * messages.
 */
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Business;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Quavilor
{
    /// <summary>
    /// Reports the serving BSIC from the NCC and BCC in Quavilor EDGE serving cell info.
    /// </summary>
    [ComposerDependency(MessageIdentity.QuavilorEdgeServingCellInfoMessage)]
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    public class GsmServingBsicComposer : Shared.GsmServingBsicComposer
    {
        public GsmServingBsicComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QuavilorEdgeServingCellInfoMessage>(
                    msg => msg.IsMessage(MessageIdentity.QuavilorEdgeServingCellInfoMessage), OnQuavilorEdgeServingCellInfoMessage),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmServingBsicComposer();
        }

        private void OnQuavilorEdgeServingCellInfoMessage(QuavilorEdgeServingCellInfoMessage msg)
        {
            // A message that fails to decode yields no output, neither a BSIC nor an
            // out-of-context result.
            if (msg.TryDecodeMessage())
            {
                // NCC and BCC are passed unchanged to GsmBsic, which decides validity.
                var bsic = new GsmBsic(msg.Bsic.Ncc, msg.Bsic.Bcc);
                // An invalid pair marks the BSIC out of context instead of emitting it; unlike the
                // ARFCN composer, no radio technology check applies here.
                if (bsic.IsValid)
                    CreateIfChanged(msg.UtcTime, bsic);
                else
                    CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
