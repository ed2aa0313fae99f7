/*
 * Builds a dashed mobile identity number string from each decoded status message and publishes it
 * through CreateIfChanged; messages that fail to decode produce nothing.
 */
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.VIA
{
    [ComposerDependency(MessageIdentity.ViaCpPsStatusSpyRsp)]
    [ComposerProducerIdentity(ProducerIdentity.Via)]
    public class CdmaMobileIdentityNumberComposer : Shared.CdmaMobileIdentityNumberComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.
                Receive<ViaCpPsStatusSpyRsp>(
                    msg => msg.IsMessage(MessageIdentity.ViaCpPsStatusSpyRsp),
                    OnViaCpPsStatusSpyRsp),
                BaseComposerTask);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaMobileIdentityNumberComposer();
        }

        void OnViaCpPsStatusSpyRsp(ViaCpPsStatusSpyRsp msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Joins the digit elements into one string, then keeps only the first MinDigits
                // characters.
                string number = string.Concat(msg.MobileIdentificationNumber);
                number = number.Substring(0, msg.MinDigits);
                // The dash goes before the last three kept digits: with MinDigits 10 and digits
                // 0123456789 the result is 0123456-789. MinDigits must be at least 3 and no more
                // than the joined length, or Substring or Insert throws.
                CreateIfChanged(msg.UtcTime, number.Insert(msg.MinDigits-3, "-"));
            }
        }
    }
}
