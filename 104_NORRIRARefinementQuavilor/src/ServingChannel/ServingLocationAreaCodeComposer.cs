/*
 * Passes the LAC from each decoded Quavilor EDGE MM/GMM info message straight to CreateIfChanged;
 * no value is ever rejected or marked out of context.
 */
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Business;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Quavilor.ServingChannel
{
    /// <summary>
    /// Reports the serving location area code from the MM general part of Quavilor EDGE MM/GMM info.
    /// </summary>
    [ComposerDependency(MessageIdentity.QuavilorEdgeMmGmmInfoMessage)]
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    public class ServingLocationAreaCodeComposer : Shared.ServingChannel.ServingLocationAreaCodeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Here BaseComposerTask is listed before the MM/GMM receiver, the reverse of the order
            // used in the band and bandwidth composers.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<QuavilorEdgeMmGmmInfoMessage>(
                    msg => msg.IsMessage(MessageIdentity.QuavilorEdgeMmGmmInfoMessage), OnQuavilorEdgeMmGmmInfoMessage)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new ServingLocationAreaCodeComposer();
        }

        private void OnQuavilorEdgeMmGmmInfoMessage(QuavilorEdgeMmGmmInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The LAC is cast to int with no range or validity check, so whatever the decoder
                // holds is emitted.
                var lac = new LocationAreaCode((int)msg.MmGeneral.Lac);
                CreateIfChanged(msg.UtcTime, lac);
            }
        }
    }
}
