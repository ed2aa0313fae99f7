/*
 * Reports Datang RLC GPRS throughput messages as downlink RLC throughput in bits per second.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Datang
{
    [ComposerDependency(MessageIdentity.RlcGprsThroughput)]
    [ComposerProducerIdentity(ProducerIdentity.Datang)]
    public class RlcThroughputDownlinkComposer : NORRIRA.InformationElement.RlcThroughputDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<DatangRlcGprsThroughput>(
                msg => msg.IsMessage(MessageIdentity.RlcGprsThroughput),
                OnDatangRlcGprsThroughputMessage);
        }

        protected override IComposer OnCreateDefault()
        {
            return new RlcThroughputDownlinkComposer();
        }

        private void OnDatangRlcGprsThroughputMessage(DatangRlcGprsThroughput msg)
        {
            // A message that fails to decode, or that has no quality-of-service block, is dropped
            // and nothing is emitted.
            if (!msg.TryDecodeMessage() || msg.parameters.OptionalRlcGprsQualityOfService == null)
                return;

            var value = msg.parameters.OptionalRlcGprsQualityOfService.RlcThroughputDownlink_bps;
            // uint.MaxValue is treated as "no reading" and emitted as out of context rather than
            // as a throughput of 4294967295 bps. Every other value, zero included, becomes a
            // Throughput in Bps stamped with the message's UTC time.
            if (value == uint.MaxValue)
                CreateRlcThroughputDownlinkOutOfContext(msg.UtcTime);
            else
                CreateRlcThroughputDownlink(msg.UtcTime, new Throughput(value, Unit.Bps));
        }
    }
}
