/*
 * Connects on-device MTSI session event reports to the shared session setup logic, as one branch
 * of a choice whose other branch is the base class task. A report is acted on only when it decodes
 * and names the session setup timer expiry, in which case the base's timeout handler receives the
 * report's time.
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
    /// <summary>
    /// @task:issue 30941 - Framework OD : The MtsiSessionSetupComposer composer shall implement the Misc as On-Device Wrapper	 
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    [ComposerDependencyAttribute(MessageIdentity.OnDeviceMtsiSessionEventReport)]
    public class MtsiSessionSetupComposer : Shared.MtsiSessionSetupComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<OnDeviceSessionEventReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceMtsiSessionEventReport), OnOnDeviceSessionEventReport),
                this.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new MtsiSessionSetupComposer();
        }

        private void OnOnDeviceSessionEventReport(OnDeviceSessionEventReport msg)
        {
            // Any other session event, or a report that fails to decode, is ignored here.
            if (msg.TryDecodeMessage() && msg.SessionEvent == SessionEvent.SessionSetupTimerExpiry)
            {
                OnTimeout(msg.UtcTime);
            }
        }
    }
}
