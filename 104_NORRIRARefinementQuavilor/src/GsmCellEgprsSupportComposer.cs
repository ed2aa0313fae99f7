/*
 * Reports whether the serving GSM cell supports EGPRS, for the QuavilorGalaxyS8 producer.
 * OnActivate combines a Receive task for QuavilorEdgeServingCellInfo messages with the base
 * class's BaseComposerTask. The handler decodes each matching message and passes its
 * EgprsSupported value to the base class.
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
    [ComposerDependency(MessageIdentity.QuavilorEdgeServingCellInfo)]
    public class GsmCellEgprsSupportComposer : NORRIRA.Refinement.Shared.GsmCellEgprsSupportComposer
    {
        public GsmCellEgprsSupportComposer()
            : base()
        { }

        protected override IComposerTask OnActivate()
        {
            // The filter checks the message identity, so the handler only sees
            // QuavilorEdgeServingCellInfo messages.
            return new IComposerTask[]{
                ComposerTaskBuilder.Receive<QuavilorEdgeServingCellInfoMessage>(
                    msg => msg.IsMessage(MessageIdentity.QuavilorEdgeServingCellInfo),
                    OnQuavilorEdgeServingCellInfoMessage),
                BaseComposerTask
            }.Choice();
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmCellEgprsSupportComposer();
        }
       
        /// <summary>
        /// Messages that fail TryDecodeMessage are skipped, so no value is reported for them.
        /// </summary>
        private void OnQuavilorEdgeServingCellInfoMessage(QuavilorEdgeServingCellInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                base.CreateIfChanged(msg.UtcTime, msg.EgprsSupported);
            }
        }
    }
}
