/*
 * Turns on-device bandwidth-measurement downlink reports into downlink trip-time values for each
 * target server. Each decoded report passes its time, server id and delay to the inherited
 * UpdateDownlinkTripTime. Stop responses lead to CreateOutOfContext whether they report success or
 * failure. The base's shared task stays available alongside these handlers.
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

    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    [ComposerDependency(MessageIdentity.OnDeviceAbmStopResponseFailure)]
    [ComposerDependency(MessageIdentity.OnDeviceAbmStopResponseSuccess)]
    [ComposerDependency(MessageIdentity.OnDeviceAbmDownlinkReport)]
    public class AvailableBandwidthMeasurementsDownlinkTripTimeComposer : global::NORRIRA.Refinement.Shared.AvailableBandwidthMeasurementsDownlinkTripTimeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Both stop responses are handled the same way, calling CreateOutOfContext at the
            // message time, so a failed stop is treated like a successful one.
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
            return new AvailableBandwidthMeasurementsDownlinkTripTimeComposer();
        }

        private void OnOnDeviceAbmDownlinkReport(OnDeviceAbmDownlinkReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // uint.MaxValue marks an absent delay and gives Duration.InvalidValue. Otherwise
                // the raw value is scaled by 0.001, so 25000 becomes a 25 millisecond duration.
                var oneWayDelay = msg.OneWayDelay != uint.MaxValue
                    ? new Duration(msg.OneWayDelay * 0.001, Unit.Milliseconds, true)
                    : Duration.InvalidValue;

                // Only decoded reports reach this update, and an invalid delay is still passed on.
                this.UpdateDownlinkTripTime(msg.UtcTime, msg.TargetServerId, oneWayDelay);
            }
        }
    }
}
