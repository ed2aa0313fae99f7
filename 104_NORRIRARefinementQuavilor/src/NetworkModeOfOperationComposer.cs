/*
 * Reports the network mode of operation for the QuavilorGalaxyS8 producer, taken from the Eltario
 * field of decoded QuavilorEdgeServingCellInfo messages. OnActivate builds a two-element task
 * array, with BaseComposerTask first and the Receive task second, and combines it through
 * ComposerTaskBuilder.Choice. The handler forwards in-range values, or else an out-of-context
 * marker, to the base class.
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
    public class NetworkModeOfOperationComposer : NORRIRA.Refinement.Shared.NetworkModeOfOperationComposer
    {
        public NetworkModeOfOperationComposer()
            : base()
        { }

        protected override IComposerTask OnActivate()
        {
            IComposerTask[] msgTasks = new IComposerTask[2];
            msgTasks[0] = base.BaseComposerTask;
            msgTasks[1] = ComposerTaskBuilder.Receive<QuavilorEdgeServingCellInfoMessage>(
                    msg => msg.IsMessage(MessageIdentity.QuavilorEdgeServingCellInfo),
                    OnQuavilorEdgeServingCellInfoMessage);

            return ComposerTaskBuilder.Choice(msgTasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new NetworkModeOfOperationComposer();
        }

        /// <summary>
        /// Messages that fail decoding produce no call.
        /// </summary>
        private void OnQuavilorEdgeServingCellInfoMessage(QuavilorEdgeServingCellInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Eltario values up to 2 are reported as the mode. For example, 2 goes to
                // CreateIfChanged, while 5 goes to CreateOutOfContext.
                if (msg.Eltario <= 2)
                {
                    base.CreateIfChanged(msg.UtcTime, msg.Eltario);
                }
                else
                {
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
