/*
 * Turns on-device ABM uplink reports into throughput updates for the shared base composer, and
 * ends the measurement context on a stop response, whether it reports success or failure.
 * OnActivate builds a choice of three receivers keyed by message identity, plus the base class's
 * shared task. Each uplink report is decoded first, and only a decoded report reaches
 * UpdateThroughput with its time and target server.
 */
namespace NORRIRA.Refinement.OnDevice
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.OnDeviceAbm;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// These dependency attributes name the same three message identities that the receivers in
    /// OnActivate filter on.
    /// </summary>
    [ComposerDependency((MessageIdentity)35076U)]
    [ComposerDependency((MessageIdentity)35077U)]
    [ComposerDependency((MessageIdentity)35091U)]
    [ComposerProducerIdentity((ProducerIdentity)34816U)]
    public class AvailableBandwidthMeasurementsThroughputUplinkComposer : global::NORRIRA.Refinement.Shared.AvailableBandwidthMeasurementsThroughputUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Success and failure stop responses are handled the same way: each calls
            // CreateOutOfContext at that message's UtcTime. SharedComposerTask from the base class
            // is added as a further branch of the choice.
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
            return new AvailableBandwidthMeasurementsThroughputUplinkComposer();
        }

        private void OnOnDeviceAbmUplinkReport(OnDeviceAbmUplinkReport msg)
        {
            // A report that fails to decode is ignored, and no throughput update is made for it.
            if (((DecodedMessage)msg).TryDecodeMessage())
            {
                // A Bandwidth of uint.MaxValue marks a missing reading and becomes
                // Throughput.InvalidValue. Any other value is passed through unscaled as a double,
                // so 5000 becomes 5000.0 with unit 703.
                global::NORRIRA.Business.Throughput throughput = msg.Bandwidth != uint.MaxValue ? new global::NORRIRA.Business.Throughput((double)msg.Bandwidth, (Unit)703) : global::NORRIRA.Business.Throughput.InvalidValue;
                this.UpdateThroughput(((Message)msg).UtcTime, msg.TargetServerId, throughput);
            }
        }

        public AvailableBandwidthMeasurementsThroughputUplinkComposer()
        {
        }
    }
}
