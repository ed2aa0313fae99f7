/*
 * Connects the Qualcomm1xEvdoSessionAttemptVer2 message to the shared RATI composer. OnActivate
 * offers a receiver for it as one choice next to BaseComposerTask, and OnCreateDefault returns a
 * new instance of this class.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.DeviceIdentities
{
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoSessionAttemptVer2)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EvdoSessionRatiComposer : Shared.EvdoSessionRatiComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoSessionAttemptVer2>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoSessionAttemptVer2),
                    OnQualcomm1xEvdoSessionAttemptVer2),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EvdoSessionRatiComposer();
        }

        #region Handlers

        private void OnQualcomm1xEvdoSessionAttemptVer2(Qualcomm1xEvdoSessionAttemptVer2 msg)
        {
            if (msg.TryDecodeMessage())
            {
                // RATI is cast to a byte before it goes to CreateIfChanged, and there is no
                // optional section to check, so every decoded message supplies a value.
                CreateIfChanged(msg.UtcTime, (byte)msg.RATI);
            }
            else
            {
                // A decode failure calls CreateOutOfContext at the message's time.
                CreateOutOfContext(msg.UtcTime);
            }
        }

        #endregion Handlers
    }
}
