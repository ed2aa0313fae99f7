/*
 * Reports total downlink RLC throughput in kbps from two HiSilicon layer-2 throughput messages: a
 * plain one and a Ca variant whose value sits in a nested Layer2ThroughputCa structure. Each
 * decoded message of either kind produces one throughput value, with no comparison to earlier
 * values. Messages that fail to decode produce nothing. The base class's
 * VendorWithOnlyTotalThroughputComposerTask is offered alongside both receivers.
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

    /// <summary>
    /// The Ca receiver filters on the HiSiliconLteUeLayer2ThroughputCa identity declared here, even
    /// though its message type is HiSiliconUeLayer2ThroughputCa.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteUeLayer2ThroughputCa)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeLayer2Throughput)]
    public class EpsRlcTotalThroughputDownlinkComposer : SharedComposers.EpsRlcTotalThroughputDownlinkComposer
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
            return new EpsRlcTotalThroughputDownlinkComposer();
        }

        private void OnHiSiliconUeLayer2Throughput(HiSiliconUeLayer2Throughput msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The raw RlcDownlinkThroughput value is used as kbps without scaling, so 2500
                // becomes 2500 kbps.
                Create(msg.UtcTime, new Throughput(msg.RlcDownlinkThroughput, DataModel.Unit.Kbps));
                return;
            }
        }

        private void OnHiSiliconUeLayer2ThroughputCa(HiSiliconUeLayer2ThroughputCa msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Same handling as the plain message, but it reads the value from the nested
                // structure.
                Create(msg.UtcTime, new Throughput(msg.Layer2ThroughputCa.RlcDownlinkThroughput, DataModel.Unit.Kbps));
                return;
            }
        }
    }
}
