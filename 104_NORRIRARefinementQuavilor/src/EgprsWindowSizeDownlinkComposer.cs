/*
 * Reports the EGPRS downlink window size for the QuavilorGalaxyS8 producer, taken from decoded
 * QuavilorEdgeRlcInfo messages. OnActivate adds a Receive task for those messages next to the base
 * class's BaseComposerTask. The handler passes the window size on to the base class.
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
    [ComposerProducerIdentity(ProducerIdentity.QuavilorGalaxyS8)]
    [ComposerDependency(MessageIdentity.QuavilorEdgeRlcInfo)]
    public class EgprsWindowSizeDownlinkComposer : NORRIRA.Refinement.Shared.EgprsWindowSizeDownlinkComposer
    {
        public EgprsWindowSizeDownlinkComposer()
            : base()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return new IComposerTask[] {
                ComposerTaskBuilder.Receive<QuavilorEdgeRlcInfoMessage>(msg => msg.IsMessage(MessageIdentity.QuavilorEdgeRlcInfo), OnQuavilorEdgeRlcInfoMessage),
                BaseComposerTask
            }.Choice();
        }

        /// <summary>
        /// Returns a new instance of this producer-specific subclass.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EgprsWindowSizeDownlinkComposer();
        }

        /// <summary>
        /// Messages that fail decoding are dropped. DownlinkWindowSize is cast to int before it is
        /// passed to CreateIfChanged.
        /// </summary>
        private void OnQuavilorEdgeRlcInfoMessage(QuavilorEdgeRlcInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                base.CreateIfChanged(msg.UtcTime, (int)msg.DownlinkWindowSize);
            }
        }
    }
}
