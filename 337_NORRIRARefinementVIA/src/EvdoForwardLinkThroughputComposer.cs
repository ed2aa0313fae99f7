/*
 * Reports EVDO forward-link throughput for the VIA producer from forward-link performance
 * statistics messages. It offers that receive task alongside the base task.
 */
namespace NORRIRA.Refinement.VIA
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Decoder.Messages.VIA;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

    [ComposerProducerIdentity(ProducerIdentity.ViaLg)]
    [ComposerDependency(MessageIdentity.ViaCpFcpPerfStatSpyRsp)]
    public class EvdoForwardLinkThroughputComposer : Shared.EvdoForwardLinkThroughputComposer
    {
        public EvdoForwardLinkThroughputComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // The base task and the statistics receive task are offered as alternatives through
            // Choice.
            IComposerTask[] array = new IComposerTask[2];
            array[0] = BaseComposerTask;
            array[1] = ComposerTaskBuilder.Receive<ViaCpFcpPerfStatSpyRsp>(
                (IIdentifiable msg) => msg.IsMessage(MessageIdentity.ViaCpFcpPerfStatSpyRsp),
                OnViaCpFcpPerfStatSpyRsp);
            return ComposerTaskBuilder.Choice(array);
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a new instance that carries no state from this one.
            return new EvdoForwardLinkThroughputComposer();
        }

        private void OnViaCpFcpPerfStatSpyRsp(ViaCpFcpPerfStatSpyRsp msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Only a positive reading becomes a throughput value, in kbps. Zero or negative
            // readings mark the output out of context at the message time, while an undecodable
            // message changes nothing.
            if (msg.AtThroughputKbps > 0.0)
            {
                base.Create(msg.UtcTime, new Throughput(msg.AtThroughputKbps, Unit.Kbps));
                return;
            }
            base.CreateOutOfContext(msg.UtcTime);
        }
    }
}
