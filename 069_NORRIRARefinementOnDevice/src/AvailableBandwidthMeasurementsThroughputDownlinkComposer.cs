/*
 * Publishes downlink throughput per target server from on-device bandwidth-measurement downlink
 * reports. A stop response, whether successful or failed, publishes out-of-context instead. Each
 * decoded report yields one UpdateThroughput call keyed by the report's target server id, with the
 * shared base task kept alongside these receivers.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.OnDeviceAbm;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using IComposer = NORRIRA.Domain.Refinement.IComposer;

namespace NORRIRA.Refinement.OnDevice
{
    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.OnDevice)]
    [ComposerDependency(IdentityRepository.MessageIdentity.OnDeviceAbmDownlinkReport)]
    [ComposerDependency(IdentityRepository.MessageIdentity.OnDeviceAbmStopResponseSuccess)]
    [ComposerDependency(IdentityRepository.MessageIdentity.OnDeviceAbmStopResponseFailure)]
    public class AvailableBandwidthMeasurementsThroughputDownlinkComposer : Shared.AvailableBandwidthMeasurementsThroughputDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<OnDeviceAbmDownlinkReport>(msg => msg.IsMessage(IdentityRepository.MessageIdentity.OnDeviceAbmDownlinkReport), OnOnDeviceAbmDownlinkReport),
                ComposerTaskBuilder.Receive<OnDeviceAbmStopResponseSuccess>(msg => msg.IsMessage(IdentityRepository.MessageIdentity.OnDeviceAbmStopResponseSuccess),
                                                                            msg => CreateOutOfContext(msg.UtcTime)),
                ComposerTaskBuilder.Receive<OnDeviceAbmStopResponseFailure>(msg => msg.IsMessage(IdentityRepository.MessageIdentity.OnDeviceAbmStopResponseFailure),
                                                                            msg => CreateOutOfContext(msg.UtcTime)),
                this.SharedComposerTask
                );
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a fresh instance for default creation; this composer holds no state of its
            // own.
            return new AvailableBandwidthMeasurementsThroughputDownlinkComposer();
        }

        private void OnOnDeviceAbmDownlinkReport(OnDeviceAbmDownlinkReport msg)
        {
            // Reports that fail to decode publish nothing.
            if (msg.TryDecodeMessage())
            {
                // uint.MaxValue marks a missing bandwidth and becomes Throughput.InvalidValue. Any
                // other value is taken directly as Mbps, so 40 becomes 40 Mbps.
                Throughput throughput = (msg.Bandwidth == uint.MaxValue) ? Throughput.InvalidValue : new Throughput(msg.Bandwidth, NORRIRA.DataModel.Unit.Mbps);
                // The decoded target server id is passed on as is, with no range filter applied
                // here.
                UpdateThroughput(msg.UtcTime, msg.TargetServerId, throughput);
            }
        }
    }
}
