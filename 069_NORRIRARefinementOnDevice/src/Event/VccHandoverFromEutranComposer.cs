/*
 * Produces the VCC handover from E-UTRAN information element from on-device MTSI session event
 * reports. The choice holds a single receive branch and no base task, so only these reports drive
 * the composer.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.OnDevice.Event
{
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    [ComposerDependency(MessageIdentity.OnDeviceMtsiSessionEventReport)]
    public class VccHandoverFromEutranComposer : NORRIRA.InformationElement.VccHandoverFromEutranComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<OnDeviceSessionEventReport>(msg => msg.IsMessage(MessageIdentity.OnDeviceMtsiSessionEventReport), OnSessionEventReport));
        }

        protected override IComposer OnCreateDefault()
        {
            return new VccHandoverFromEutranComposer();
        }

        private void OnSessionEventReport(OnDeviceSessionEventReport msg)
        {
            if (msg.TryDecodeMessage() == false)
            {
                return;
            }

            // Each decoded call set-up event creates one element at the report's time with the
            // on-device handover type, and other events create nothing.
            if (msg.SessionEvent == SessionEvent.CallSetUp)
            {
                Create(msg.UtcTime, VccHandoverTypeValue.OnDevice);
            }
        }
    }
}
