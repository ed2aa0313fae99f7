/*
 * Feeds the Qualcomm1xEvdoSessionAttemptVer2 message into the shared full-UATI composer.
 * OnActivate offers a receiver for that message as one choice next to BaseComposerTask, and
 * OnCreateDefault returns a fresh instance. The handler passes the FullUATI string from the
 * OptionalUATI_ASGMT_RECEIVED section to CreateIfChanged when that section is present, and calls
 * CreateOutOfContext otherwise.
 */
using System.Diagnostics.CodeAnalysis;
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
    [SuppressMessage("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix", Justification = "There is indeed an object of type Event instantiated in the contents of this class.")]
    public class EvdoSessionFullUatiComposer : Shared.EvdoSessionFullUatiComposer
    {
        public EvdoSessionFullUatiComposer() { }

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
            return new EvdoSessionFullUatiComposer();
        }

        #region Handlers

        private void OnQualcomm1xEvdoSessionAttemptVer2(Qualcomm1xEvdoSessionAttemptVer2 msg)
        {
            if (!msg.TryDecodeMessage())
            {
                // A message that cannot be decoded still causes a CreateOutOfContext call at its
                // timestamp; the return keeps the optional-section check from running on it.
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            if (msg.OptionalUATI_ASGMT_RECEIVED != null)
            {
                CreateIfChanged(msg.UtcTime, msg.OptionalUATI_ASGMT_RECEIVED.FullUATI.String);
            }
            else
            {
                // A decoded message without the assignment section is handled the same way as a
                // decode failure.
                CreateOutOfContext(msg.UtcTime);
            }
        }

        #endregion Handlers      
    }
}
