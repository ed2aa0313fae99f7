/*
 * Reports whether the serving GSM cell supports GPRS for the QuavilorGalaxyS8 producer. It reads
 * GprsSupported from decoded QuavilorEdgeServingCellInfo messages, the same message type the EGPRS
 * support composer reads. OnActivate pairs that Receive task with BaseComposerTask, and the
 * handler forwards the value to the base class.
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
    public class GsmCellGprsSupportComposer : NORRIRA.Refinement.Shared.GsmCellGprsSupportComposer
    {
        /// <summary>
        /// This class declares no constructor, so it uses the implicit parameterless one.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return new IComposerTask[]{
                ComposerTaskBuilder.Receive<QuavilorEdgeServingCellInfoMessage>(
                    msg => msg.IsMessage(MessageIdentity.QuavilorEdgeServingCellInfo),
                    OnQuavilorEdgeServingCellInfoMessage),
                BaseComposerTask
            }.Choice();
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmCellGprsSupportComposer();
        }

        /// <summary>
        /// Messages that fail decoding are ignored; decoded ones pass GprsSupported straight to
        /// CreateIfChanged.
        /// </summary>
        private void OnQuavilorEdgeServingCellInfoMessage(QuavilorEdgeServingCellInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                base.CreateIfChanged(msg.UtcTime, msg.GprsSupported);
            }
        }
    }
}
