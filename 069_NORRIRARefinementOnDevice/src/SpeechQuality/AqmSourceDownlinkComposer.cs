/*
 * Turns downlink on-device POLQA traffic into AQM source records. Each level 1, 2 or 3 report that
 * decodes passes its UTC time and the OnDevicePolqa source value to the inherited CreateIfChanged,
 * and a decoded stop response calls CreateOutOfContext at its own time. Messages that match none
 * of these branches fall through to BaseComposerTask.
 */
namespace NORRIRA.Refinement.OnDevice.SpeechQuality
{
    using NORRIRA.Decoder.Messages.OnDevicePolqa;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// The attributes list the same four message identities that OnActivate receives, so the two
    /// sets must stay in step when a report type is added or removed.
    /// </summary>
    [ComposerDependency(MessageIdentity.OnDevicePolqaDLLevel2Report)]
    [ComposerDependency(MessageIdentity.OnDevicePolqaStopResponse)]
    [ComposerDependency(MessageIdentity.OnDevicePolqaDLLevel1Report)]
    [ComposerDependency(MessageIdentity.OnDevicePolqaDLLevel3Report)]
    [ComposerProducerIdentity(ProducerIdentity.ComposerRefinement)]
    public class AqmSourceDownlinkComposer : Shared.AqmSourceDownlinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Each Receive branch checks the message identity as well as the type, so a message of
            // the right type with another identity skips that branch; BaseComposerTask is placed
            // last so the base class keeps its own handling.
            return ComposerTaskBuilder
                .Choice(
                    ComposerTaskBuilder
                    .Receive<OnDevicePolqaDLLevel1Report>(msg => msg.IsMessage(MessageIdentity.OnDevicePolqaDLLevel1Report),
                        OnPolqaDLLevel1Report),

                    ComposerTaskBuilder
                    .Receive<OnDevicePolqaDLLevel2Report>(msg => msg.IsMessage(MessageIdentity.OnDevicePolqaDLLevel2Report),
                        OnPolqaDLLevel2Report),

                    ComposerTaskBuilder
                    .Receive<OnDevicePolqaDLLevel3Report>(msg => msg.IsMessage(MessageIdentity.OnDevicePolqaDLLevel3Report),
                        OnPolqaDLLevel3Report),

                    ComposerTaskBuilder
                    .Receive<OnDevicePolqaStopResponse>(msg => msg.IsMessage(MessageIdentity.OnDevicePolqaStopResponse),
                        OnDevicePolqaStop),

                    BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a fresh instance, since this class holds no state of its own to copy.
            return new AqmSourceDownlinkComposer();
        }

        private void OnPolqaDLLevel1Report(OnDevicePolqaDLLevel1Report msg)
        {
            // A report that fails to decode is dropped without producing or ending anything.
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, Business.AqmSourceValue.OnDevicePolqa);
            }
        }

        private void OnPolqaDLLevel2Report(OnDevicePolqaDLLevel2Report msg)
        {
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, Business.AqmSourceValue.OnDevicePolqa);
            }
        }

        private void OnPolqaDLLevel3Report(OnDevicePolqaDLLevel3Report msg)
        {
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, Business.AqmSourceValue.OnDevicePolqa);
            }
        }

        private void OnDevicePolqaStop(OnDevicePolqaStopResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A decoded stop response closes the AQM source context at the stop's time.
                CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
