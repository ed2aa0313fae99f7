/*
 * Reports the EGPRS uplink window size for the QuavilorGalaxyS8 producer from decoded
 * QuavilorEdgeRlcInfo messages. The downlink window size composer reads the same message type.
 * OnActivate pairs a Receive task for that message with BaseComposerTask, and the handler forwards
 * the value to the base class.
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
    [ComposerDependency(MessageIdentity.QuavilorEdgeRlcInfo)]
    [ComposerProducerIdentity(ProducerIdentity.QuavilorGalaxyS8)]
    public class EgprsWindowSizeUplinkComposer : NORRIRA.Refinement.Shared.EgprsWindowSizeUplinkComposer
    {
        public EgprsWindowSizeUplinkComposer()
            : base()
        { }

        protected override IComposerTask OnActivate()
        {
            return new IComposerTask[] {
                ComposerTaskBuilder.Receive<QuavilorEdgeRlcInfoMessage>(msg =>
                    msg.IsMessage(MessageIdentity.QuavilorEdgeRlcInfo), OnQuavilorEdgeRlcInfoMessage),
                BaseComposerTask
            }.Choice();
        }

        
        /// <summary>
        /// Returns a new instance of this subclass.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EgprsWindowSizeUplinkComposer();
        }

        /// <summary>
        /// Messages that fail TryDecodeMessage produce nothing. UplinkWindowSize is cast to int for
        /// CreateIfChanged.
        /// </summary>
        private void OnQuavilorEdgeRlcInfoMessage(QuavilorEdgeRlcInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                base.CreateIfChanged(msg.UtcTime, (int)msg.UplinkWindowSize);
            }
        }
    }
}
