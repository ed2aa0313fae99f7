/*
 * Reports uplink RLC throughput in bits per second from Datang RLC GPRS throughput messages, using
 * the same rules as the downlink composer for that message.
 */
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Datang
{
    [ComposerDependency(MessageIdentity.RlcGprsThroughput)]
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    public class RlcThroughputUplinkComposer : NORRIRA.InformationElement.RlcThroughputUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<DatangRlcGprsThroughput>(msg => msg.IsMessage(MessageIdentity.RlcGprsThroughput),
                OnDatangRlcGprsThroughputMessage);
        }

        protected override IComposer OnCreateDefault()
        {
            return new RlcThroughputUplinkComposer();
        }

        private void OnDatangRlcGprsThroughputMessage(DatangRlcGprsThroughput msg)
        {
            // Nothing is emitted when decoding fails or the quality-of-service block is absent.
            if (!msg.TryDecodeMessage() || msg.parameters.OptionalRlcGprsQualityOfService == null)
                return;

            var value = msg.parameters.OptionalRlcGprsQualityOfService.RlcThroughputUplink_bps;
            switch (value)
            {
                // uint.MaxValue is not a rate here but the "no reading" value, so the element goes
                // out of context at the message's time. Any other value, zero included, is wrapped
                // as a Throughput in Bps.
                case uint.MaxValue:
                    CreateRlcThroughputUplinkOutOfContext(msg.UtcTime);
                    break;
                default:
                    CreateRlcThroughputUplink(msg.UtcTime, new Throughput(value, Unit.Bps));
                    break;
            }
        }
    }
}
