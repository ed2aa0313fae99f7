/*
 * Computes downlink packet-loss percentages for each target server from on-device
 * bandwidth-measurement downlink reports. Both kinds of stop response are handled alike by calling
 * CreateOutOfContext. Each decoded report produces exactly one UpdatePercentage call. That call
 * carries either a computed percentage or PercentageValue.InvalidValue when the counters can't
 * give one.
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
    [ComposerDependency(MessageIdentity.OnDeviceAbmDownlinkReport)]
    [ComposerDependency(MessageIdentity.OnDeviceAbmStopResponseSuccess)]
    [ComposerDependency(MessageIdentity.OnDeviceAbmStopResponseFailure)]
    public class AvailableBandwidthMeasurementsPacketLossDownlinkComposer : global::NORRIRA.Refinement.Shared.AvailableBandwidthMeasurementsPacketLossDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Report handling, the two stop responses and the base's shared task are offered
            // together as alternatives.
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<OnDeviceAbmDownlinkReport>(
                        msg =>
                        msg.IsMessage(MessageIdentity.OnDeviceAbmDownlinkReport),
                        this.OnOnDeviceAbmDownlinkReport),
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
            return new AvailableBandwidthMeasurementsPacketLossDownlinkComposer();
        }

        private void OnOnDeviceAbmDownlinkReport(OnDeviceAbmDownlinkReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                PercentageValue packetLoss;

                // uint.MaxValue marks an unreported expected count, and zero would divide by zero,
                // so both give an invalid percentage.
                if ((msg.NumberOfExpectedPackets != uint.MaxValue) &&
                    (msg.NumberOfExpectedPackets != 0))
                {
                    // An unreported lost count also gives an invalid value rather than a number.
                    if (msg.NumberOfLostPackets != uint.MaxValue)
                    {
                        // The 100d factor makes the arithmetic floating point before the division:
                        // 5 lost of 200 expected gives 2.5 percent.
                        packetLoss = new PercentageValue(
                            100d * msg.NumberOfLostPackets / msg.NumberOfExpectedPackets, 
                            Unit.Percentage);
                    }
                    else
                    {
                        packetLoss = PercentageValue.InvalidValue;
                    }
                }
                else
                {
                    packetLoss = PercentageValue.InvalidValue;
                }

                // Invalid values are still passed on, so the base receives an update for every
                // decoded report.
                this.UpdatePercentage(msg.UtcTime, msg.TargetServerId, packetLoss);
            }
        }
    }
}
