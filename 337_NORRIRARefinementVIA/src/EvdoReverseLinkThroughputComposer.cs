/*
 * Reports EVDO reverse-link throughput for the VIA producer from reverse-link packet performance
 * messages. It offers that receive task alongside the base task.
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
    [ComposerDependency(MessageIdentity.ViaCpRcpRtm3PacketPerfStatesSpyRsp)]
    public class EvdoReverseLinkThroughputComposer : Shared.EvdoReverseLinkThroughputComposer
    {
        public EvdoReverseLinkThroughputComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // The base task and the packet statistics receive task are offered as alternatives
            // through Choice.
            IComposerTask[] array = new IComposerTask[2];
            array[0] = BaseComposerTask;
            array[1] = ComposerTaskBuilder.Receive<ViaCpRcpRtm3PacketPerfStatesSpyRsp>(
                (IIdentifiable msg) => msg.IsMessage(MessageIdentity.ViaCpRcpRtm3PacketPerfStatesSpyRsp),
                OnViaCpRcpRtm3PacketPerfStatesSpyRsp);
            return ComposerTaskBuilder.Choice(array);
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a new instance that carries no state from this one.
            return new EvdoReverseLinkThroughputComposer();
        }

        private void OnViaCpRcpRtm3PacketPerfStatesSpyRsp(ViaCpRcpRtm3PacketPerfStatesSpyRsp msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // A positive AtThrPut becomes a kbps throughput. A value of zero or below is reported
            // as out of context, and a message that fails to decode is ignored without any output.
            if (msg.AtThrPut > 0.0)
            {
                base.Create(msg.UtcTime, new Throughput(msg.AtThrPut, Unit.Kbps));
                return;
            }
            base.CreateOutOfContext(msg.UtcTime);
        }
    }
}
