/*
 * Turns decoded HiSilicon layer-2 throughput reports, in both the plain and the
 * carrier-aggregation form, into downlink PDCP total throughput records through the inherited
 * Create method. OnActivate ties each message identity to its own handler. Both handlers read the
 * downlink PDCP figure, each from its own place in the message, and label it as kilobits per
 * second.
 */
namespace NORRIRA.Refinement.HiSilicon
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerDependency(MessageIdentity.HiSilicon_UELayer2Throughput)]
    [ComposerDependency(MessageIdentity.HiSilicon_UELayer2Throughput_CA)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class EpsPdcpTotalThroughputDownlinkComposer : Shared.EpsPdcpTotalThroughputDownlinkComposer
    {
        #region Overridden Methods

        protected override IComposerTask OnActivate()
        {
            // Each Receive matches on message identity as well as on type, and the inherited
            // VendorWithOnlyTotalThroughputComposerTask is passed to Choice as a third alternative
            // next to the two HiSilicon receivers.
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<HiSiliconUeLayer2Throughput>(
                        msg => msg.IsMessage(MessageIdentity.HiSilicon_UELayer2Throughput),
                        this.OnHiSiliconUeLayer2Throughput),
                    ComposerTaskBuilder.Receive<HiSiliconUeLayer2ThroughputCa>(
                        msg => msg.IsMessage(MessageIdentity.HiSilicon_UELayer2Throughput_CA),
                        this.OnHiSiliconUeLayer2ThroughputCa),
                    this.VendorWithOnlyTotalThroughputComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a new instance of this HiSilicon subclass rather than of the shared base
            // type.
            return new EpsPdcpTotalThroughputDownlinkComposer();
        }

        #endregion

        #region Methods

        private void OnHiSiliconUeLayer2Throughput(HiSiliconUeLayer2Throughput msg)
        {
            // A message that fails to decode is dropped with no record, and a decoded one is
            // stamped with the message's UTC time.
            if (msg.TryDecodeMessage())
            {
                this.Create(msg.UtcTime, new Throughput(msg.PdcpDownlinkThroughput, Unit.KiloBitPerSecond));
            }
        }

        private void OnHiSiliconUeLayer2ThroughputCa(HiSiliconUeLayer2ThroughputCa msg)
        {
            if (msg.TryDecodeMessage())
            {
                // In the carrier-aggregation message the downlink figure sits one level down,
                // under Layer2ThroughputCa, but gets the same unit.
                this.Create(msg.UtcTime, new Throughput(msg.Layer2ThroughputCa.PdcpDownlinkThroughput, Unit.KiloBitPerSecond));
            }
        }

        #endregion
    }
}
