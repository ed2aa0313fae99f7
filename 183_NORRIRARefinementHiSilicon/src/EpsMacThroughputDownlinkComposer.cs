/*
 * Reports MAC downlink throughput in bits per second from two HiSilicon layer-2 throughput
 * messages: the plain one and the carrier-aggregation one. Each handler decodes its message, wraps
 * the MAC downlink figure in a Throughput with the BitsPerSecond unit, and passes it to Create
 * with the message's UTC time. Both feed the same output. Unlike the handover composers, this one
 * combines its receivers with BaseComposerTask rather than SharedComposerTask.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Derives MAC Throughput Downlink (EPS) data from Uu interface messages.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeLayer2Throughput)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteUeLayer2ThroughputCa)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class EpsMacThroughputDownlinkComposer : Shared.EpsMacThroughputDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The two receivers correspond one-to-one with the two ComposerDependency identities
            // on the class, and each predicate keeps only its own identity.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeLayer2Throughput>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeLayer2Throughput), OnHiSiliconUeLayer2Throughput),
                ComposerTaskBuilder.Receive<HiSiliconUeLayer2ThroughputCa>(
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteUeLayer2ThroughputCa), OnHiSiliconUeLayer2ThroughputCa),                                                 
               BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsMacThroughputDownlinkComposer();
        }

        private void OnHiSiliconUeLayer2Throughput(HiSiliconUeLayer2Throughput msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The unit is fixed here, so MacDownlinkThroughput is reported as bits per second
                // with no scaling.
                this.Create(msg.UtcTime, new Throughput(msg.MacDownlinkThroughput, NORRIRA.DataModel.Unit.BitsPerSecond));
            }
        }

        private void OnHiSiliconUeLayer2ThroughputCa(HiSiliconUeLayer2ThroughputCa msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The carrier-aggregation message nests the MAC downlink figure in its
                // Layer2ThroughputCa part. It is reported with the same unit as the plain message.
                this.Create(msg.UtcTime, new Throughput(msg.Layer2ThroughputCa.MacDownlinkThroughput, NORRIRA.DataModel.Unit.BitsPerSecond));
            }
        }
    }
}
