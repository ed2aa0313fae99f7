/*
 * Computes uplink packet-loss percentages for each target server from on-device
 * bandwidth-measurement uplink reports, using sent packets as the denominator. Successful and
 * failed stop responses both call CreateOutOfContext at their message time. The base's shared task
 * stays available alongside these handlers. Every decoded report results in one UpdatePercentage
 * call.
 */
namespace NORRIRA.Refinement.OnDevice
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.OnDeviceAbm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Refinement.Utility;

    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    [ComposerDependency(MessageIdentity.OnDeviceAbmUplinkReport)]
    [ComposerDependency(MessageIdentity.OnDeviceAbmStopResponseSuccess)]
    [ComposerDependency(MessageIdentity.OnDeviceAbmStopResponseFailure)]
    public class AvailableBandwidthMeasurementsPacketLossUplinkComposer : global::NORRIRA.Refinement.Shared.AvailableBandwidthMeasurementsPacketLossUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The uplink report, both stop responses and the shared task are offered as
            // alternatives.
            return
                ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<OnDeviceAbmUplinkReport>(
                       msg =>
                       msg.IsMessage(MessageIdentity.OnDeviceAbmUplinkReport),
                       this.OnOnDeviceAbmUplinkReport),
                   ComposerTaskBuilder.Receive<OnDeviceAbmStopResponseSuccess>(
                       msg =>
                       msg.IsMessage(MessageIdentity.OnDeviceAbmStopResponseSuccess),
                       msg => this.CreateOutOfContext(msg.UtcTime)),
                   ComposerTaskBuilder.Receive<OnDeviceAbmStopResponseFailure>(
                       msg =>
                       msg.IsMessage(MessageIdentity.OnDeviceAbmStopResponseFailure),
                       msg => this.CreateOutOfContext(msg.UtcTime)),
                   this.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new AvailableBandwidthMeasurementsPacketLossUplinkComposer();
        }
        
        private void OnOnDeviceAbmUplinkReport(OnDeviceAbmUplinkReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The value starts invalid and is replaced only when every check below passes, so
                // a failed check needs no else branch.
                PercentageValue packetLoss = PercentageValue.InvalidValue;

                // uint.MaxValue means the count was not reported, and zero would divide by zero;
                // either leaves the value invalid.
                if ((msg.NumberOfSentPackets != uint.MaxValue) &&
                    (msg.NumberOfSentPackets != 0))
                {
                    if (msg.NumberOfLostPackets != uint.MaxValue)
                    {
                        // A lost count above the sent count stays invalid, which keeps results
                        // within 0 to 100. For example, 3 lost of 150 sent gives 2 percent, while
                        // 160 lost of 150 stays invalid.
                        if (msg.NumberOfSentPackets >= msg.NumberOfLostPackets)
                        {
                            packetLoss = new PercentageValue(
                                100d * msg.NumberOfLostPackets / msg.NumberOfSentPackets, 
                                Unit.Percentage);
                        }
                    }
                }

                // Reports that fail to decode are dropped without any update.
                this.UpdatePercentage(msg.UtcTime, msg.TargetServerId, packetLoss);
            }
        }
    }
}
