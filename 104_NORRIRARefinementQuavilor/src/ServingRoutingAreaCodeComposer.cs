/*
 * Emits the serving routing area code from each decoded Quavilor EDGE MM/GMM info message,
 * accepting only values that fit in a byte and marking larger ones out of context.
 */
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.DataModel;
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
    /// Reports the serving routing area code from the MM general part of Quavilor EDGE MM/GMM info.
    /// </summary>
    [ComposerDependency(MessageIdentity.QuavilorEdgeMmGmmInfoMessage)]
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    public class ServingRoutingAreaCodeComposer : Shared.ServingRoutingAreaCodeComposer
    {
        public ServingRoutingAreaCodeComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<QuavilorEdgeMmGmmInfoMessage>(
                    msg => msg.IsMessage(MessageIdentity.QuavilorEdgeMmGmmInfoMessage), OnQuavilorEdgeMmGmmInfoMessage)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new ServingRoutingAreaCodeComposer();
        }

        private void OnQuavilorEdgeMmGmmInfoMessage(QuavilorEdgeMmGmmInfoMessage msg)
        {
            // A decode failure produces no output of either kind.
            if (msg.TryDecodeMessage())
            {
                // For example, a RAC of 42 becomes RoutingAreaCode(42), while 300 exceeds 255 and
                // takes the out-of-context branch.
                if (msg.MmGeneral.Rac <= byte.MaxValue)
                {
                    // Because the range check already holds, the mask leaves the value unchanged
                    // and only narrows its type.
                    var rac = (byte)(msg.MmGeneral.Rac & byte.MaxValue);
                    CreateIfChanged(msg.UtcTime, new RoutingAreaCode(rac));
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
