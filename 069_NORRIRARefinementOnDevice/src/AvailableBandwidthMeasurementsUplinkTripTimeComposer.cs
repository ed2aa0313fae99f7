/*
 * Turns on-device ABM uplink reports into one-way delay updates for the shared uplink trip time
 * composer, and ends the measurement context on a stop response, whether it reports success or
 * failure. OnActivate builds the same receiver choice as the throughput composer beside it, plus
 * the base class's shared task. Only reports that decode successfully reach UpdateUplinkTripTime,
 * together with their time and target server.
 */
namespace NORRIRA.Refinement.OnDevice
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.OnDeviceAbm;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// These dependency attributes name the three message identities that the receivers in
    /// OnActivate filter on.
    /// </summary>
    [ComposerProducerIdentity((ProducerIdentity)34816U)]
    [ComposerDependency((MessageIdentity)35091U)]
    [ComposerDependency((MessageIdentity)35077U)]
    [ComposerDependency((MessageIdentity)35076U)]
    public class AvailableBandwidthMeasurementsUplinkTripTimeComposer : global::NORRIRA.Refinement.Shared.AvailableBandwidthMeasurementsUplinkTripTimeComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Both stop responses call CreateOutOfContext at the message's UtcTime, while only
            // uplink reports produce a delay value.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<OnDeviceAbmUplinkReport>(new global::System.Predicate<global::NORRIRA.DataModel.IIdentifiable>(msg => msg.IsMessage((MessageIdentity)35091U)), new ComposerHandler<OnDeviceAbmUplinkReport>(this.OnOnDeviceAbmUplinkReport)),
                ComposerTaskBuilder.Receive<OnDeviceAbmStopResponseSuccess>(new global::System.Predicate<global::NORRIRA.DataModel.IIdentifiable>(msg => msg.IsMessage((MessageIdentity)35076U)), new ComposerHandler<OnDeviceAbmStopResponseSuccess>(msg => base.CreateOutOfContext(((Message)msg).UtcTime))),
                ComposerTaskBuilder.Receive<OnDeviceAbmStopResponseFailure>(new global::System.Predicate<global::NORRIRA.DataModel.IIdentifiable>(msg => msg.IsMessage((MessageIdentity)35077U)), new ComposerHandler<OnDeviceAbmStopResponseFailure>(msg => base.CreateOutOfContext(((Message)msg).UtcTime))),
                this.SharedComposerTask);
        }

        protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a new instance built by the empty constructor, so no state from this one is
            // carried over.
            return new AvailableBandwidthMeasurementsUplinkTripTimeComposer();
        }

        private void OnOnDeviceAbmUplinkReport(OnDeviceAbmUplinkReport msg)
        {
            // A report that fails to decode is dropped without any update.
            if (((DecodedMessage)msg).TryDecodeMessage())
            {
                // A OneWayDelay of uint.MaxValue marks a missing reading and becomes
                // Duration.InvalidValue. Any other value is multiplied by 0.001, so 250 becomes
                // 0.25 with unit 800.
                global::NORRIRA.Business.Duration oneWayDelay = msg.OneWayDelay != uint.MaxValue ? new global::NORRIRA.Business.Duration(msg.OneWayDelay * 0.001, (Unit)800, true) : global::NORRIRA.Business.Duration.InvalidValue;
                this.UpdateUplinkTripTime(((Message)msg).UtcTime, msg.TargetServerId, oneWayDelay);
            }
        }

        public AvailableBandwidthMeasurementsUplinkTripTimeComposer()
        {
        }
    }
}
