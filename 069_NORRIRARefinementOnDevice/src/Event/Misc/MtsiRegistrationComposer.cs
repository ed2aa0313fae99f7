/*
 * Adapts the shared MTSI registration timing logic to on-device input. While active, the composer
 * either handles an on-device MTSI session event report or falls through to the task the shared
 * base class provides. Only a decoded report carrying a registration timer expiry event becomes a
 * timeout on the base, stamped with the report's time.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.OnDevice.Event.Misc
{
    /**
     * @task:issue 30934 - Framework OD: The MtsiRegistrationComposer composer shall implement the Misc as On-Device Wrapper
     */
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    [ComposerDependency(MessageIdentity.OnDeviceMtsiSessionEventReport)]
    public class MtsiRegistrationComposer : Shared.MtsiRegistrationComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<OnDeviceSessionEventReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceMtsiSessionEventReport), OnOnDeviceSessionEventReport),
                this.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new MtsiRegistrationComposer();
        }

        private void OnOnDeviceSessionEventReport(OnDeviceSessionEventReport msg)
        {
            // A report that fails to decode, or that carries any other session event, is dropped
            // without effect.
            if (msg.TryDecodeMessage() && msg.SessionEvent == SessionEvent.SessionRegistrationTimerExpiry)
            {
                OnTimeout(msg.UtcTime);
            }
        }
    }
}
