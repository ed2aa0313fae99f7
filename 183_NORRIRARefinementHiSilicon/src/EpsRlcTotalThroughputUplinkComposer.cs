/*
 * Reports total uplink RLC throughput in kbps from the plain and Ca variants of the HiSilicon
 * layer-2 throughput message. The Ca variant takes its value from a nested Layer2ThroughputCa
 * structure. Every decoded message yields one value, with no change check, and a failed decode
 * yields none. The base class's VendorWithOnlyTotalThroughputComposerTask is offered alongside
 * both receivers.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using SharedComposers = NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    using NORRIRA.Business;

    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteUeLayer2ThroughputCa)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeLayer2Throughput)]
    public class EpsRlcTotalThroughputUplinkComposer : SharedComposers.EpsRlcTotalThroughputUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconUeLayer2Throughput>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeLayer2Throughput), OnHiSiliconUeLayer2Throughput),
                ComposerTaskBuilder.Receive<HiSiliconUeLayer2ThroughputCa>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteUeLayer2ThroughputCa), OnHiSiliconUeLayer2ThroughputCa),
                this.VendorWithOnlyTotalThroughputComposerTask
            );
        }

        /// <summary>
        /// Returns this HiSilicon subclass so the new instance keeps both receivers.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsRlcTotalThroughputUplinkComposer();
        }

        /// <summary>
        /// The RlcUplinkThroughput value is taken as kbps unchanged, so 800 becomes 800 kbps.
        /// </summary>
        private void OnHiSiliconUeLayer2Throughput(HiSiliconUeLayer2Throughput msg)
        {
            if(msg.TryDecodeMessage())
                Create(msg.UtcTime, new Throughput(msg.RlcUplinkThroughput, DataModel.Unit.Kbps));
        }
        /// <summary>
        /// Works like the plain handler but reads the uplink value from the nested structure.
        /// </summary>
        private void OnHiSiliconUeLayer2ThroughputCa(HiSiliconUeLayer2ThroughputCa msg)
        {
            if (msg.TryDecodeMessage())
                Create(msg.UtcTime, new Throughput(msg.Layer2ThroughputCa.RlcUplinkThroughput, DataModel.Unit.Kbps));
        }
    }
}
