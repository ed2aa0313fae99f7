/*
 * Publishes the serving pilot PN from each decoded status message through CreateIfChanged when
 * that PN is positive. A failed decode marks the value out of context, while a decoded PN of zero
 * or below produces no output at all.
 */
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.VIA
{
    [ComposerDependency(MessageIdentity.ViaCpPsStatusSpyRsp)]
    [ComposerProducerIdentity(ProducerIdentity.Via)]
    public class EvdoActiveSetServingPnComposer : Shared.EvdoActiveSetServingPnComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.
                    Receive<ViaCpPsStatusSpyRsp>(
                        msg => msg.IsMessage(MessageIdentity.ViaCpPsStatusSpyRsp),
                        OnViaCpPsStatusSpyRsp));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EvdoActiveSetServingPnComposer();
        }

        void OnViaCpPsStatusSpyRsp(ViaCpPsStatusSpyRsp msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Zero is treated as having no serving PN, so PN 0 is never reported; the value is
                // cast to short.
                if (msg.PilotPN > 0)
                {
                    CreateIfChanged(msg.UtcTime, (short)msg.PilotPN);
                }
            }
            else
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
