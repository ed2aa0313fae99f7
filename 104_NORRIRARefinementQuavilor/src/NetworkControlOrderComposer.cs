/*
 * Reports the network control order of the serving cell for the QuavilorGalaxyS8 producer, from
 * decoded QuavilorEdgeServingCellInfo messages. OnActivate pairs a Receive task for that message
 * with BaseComposerTask. The handler reports the Nco value when it is in range and an
 * out-of-context marker otherwise.
 */
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.InformationElement.ServingChannel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Quavilor
{
    [ComposerDependency(MessageIdentity.QuavilorEdgeServingCellInfo)]
    [ComposerProducerIdentity(ProducerIdentity.QuavilorGalaxyS8)]
    public class NetworkControlOrderComposer : NORRIRA.Refinement.Shared.NetworkControlOrderComposer
    {
        public NetworkControlOrderComposer()
            : base()
        { }

        protected override IComposerTask OnActivate()
        {
           return new IComposerTask[] {
                ComposerTaskBuilder.Receive<QuavilorEdgeServingCellInfoMessage>(
                    msg => msg.IsMessage(MessageIdentity.QuavilorEdgeServingCellInfo),
                    OnQuavilorEdgeServingCellInfoMessage),
                BaseComposerTask
            }.Choice();

        }

        protected override IComposer OnCreateDefault()
        {
            return new NetworkControlOrderComposer();
        }

        /// <summary>
        /// Messages that fail decoding produce neither call.
        /// </summary>
        private void OnQuavilorEdgeServingCellInfoMessage(QuavilorEdgeServingCellInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only values up to 2 are passed on as the order. For example, Nco 1 goes to
                // CreateIfChanged, while Nco 3 goes to CreateOutOfContext.
                if (msg.Nco <= 2)
                {
                    base.CreateIfChanged(msg.UtcTime, msg.Nco);
                }
                else
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
