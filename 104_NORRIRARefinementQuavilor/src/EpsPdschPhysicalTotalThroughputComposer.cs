/*
 * Turns each decoded Quavilor LDATA throughput message into a downlink throughput sample,
 * alongside the base class's shared task. A sample is made only when decoding succeeds and the
 * base class's latest RRC state counts as in service. Otherwise the message is dropped, and no
 * out-of-context sample is made.
 */
using NORRIRA.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Script = NORRIRA.InformationElement;
using NORRIRA.Refinement.Shared;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Quavilor
{
    /// <summary>
    /// Takes the downlink throughput directly from the Quavilor LDATA throughput message.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Quavilor), ComposerDependency(MessageIdentity.QuavilorLdataThroughputInfo)]
    public class EpsPdschPhysicalTotalThroughputComposer : NORRIRA.Refinement.Shared.EpsPdschPhysicalTotalThroughputComposer
    {
        public EpsPdschPhysicalTotalThroughputComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = new IComposerTask[2];
            // The base class's SharedComposerTask is the other alternative of the choice here, not
            // BaseComposerTask.
            tasks[0] = base.SharedComposerTask;
            tasks[1] = ComposerTaskBuilder.Receive<QuavilorLdataThroughputInfoMessage>(delegate (IIdentifiable msg) {
                return msg.IsMessage(MessageIdentity.QuavilorLdataThroughputInfo);
            }, new ComposerHandler<QuavilorLdataThroughputInfoMessage>(this.OnQuavilorLdataThroughputInfoMessage));
            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdschPhysicalTotalThroughputComposer();
        }

        private void OnQuavilorLdataThroughputInfoMessage(QuavilorLdataThroughputInfoMessage msg)
        {
            if (msg.TryDecodeMessage() && Script.EpsRrcState.IsInService(base.LatestEpsRrcState))
            {
                // DlThroughput is used as kbps with no scaling, so a raw 1500 becomes 1500 kbps.
                Throughput throughput = new Throughput((double) msg.DlThroughput, Unit.Kbps);
                base.Create(msg.UtcTime, throughput);
            }
        }
    }
}
