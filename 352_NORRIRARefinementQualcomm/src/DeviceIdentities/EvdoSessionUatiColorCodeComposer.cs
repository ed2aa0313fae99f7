/*
 * Feeds the UATI color code from Qualcomm1xEvdoSessionAttemptVer2 messages into the shared
 * color-code composer. The color code is read only from the OptionalUATI_ASGMT_RECEIVED section,
 * so a message has two ways to yield no value: it fails to decode, or it decodes without that
 * section. Both lead to CreateOutOfContext, while a present section passes UatiColorCode to
 * CreateIfChanged.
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
    public class EvdoSessionUatiColorCodeComposer : Shared.EvdoSessionUatiColorCodeComposer
    {
        public EvdoSessionUatiColorCodeComposer() { }

        #region implemented abstract members of ComposerBase

        /// <summary>
        /// Only messages for which IsMessage confirms this identity reach the handler; anything
        /// else is left to BaseComposerTask.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoSessionAttemptVer2>(
                    msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoSessionAttemptVer2),
                    OnQualcomm1xEvdoSessionAttemptVer2),
                BaseComposerTask);
        }

        #endregion

        /// <summary>
        /// Define implementation for CreateDefault method.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EvdoSessionUatiColorCodeComposer();
        }

        #region Handlers

        private void OnQualcomm1xEvdoSessionAttemptVer2(Qualcomm1xEvdoSessionAttemptVer2 msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.OptionalUATI_ASGMT_RECEIVED != null)
                {
                    // The section is null-checked before its UatiColorCode is read.
                    CreateIfChanged(msg.UtcTime, msg.OptionalUATI_ASGMT_RECEIVED.UatiColorCode);
                }
                else
                {
                    // A decoded message with no assignment section gives no color code.
                    CreateOutOfContext(msg.UtcTime);
                }
            }
            else
            {
                // A message that cannot be decoded gives no color code either.
                CreateOutOfContext(msg.UtcTime);
            }
        }

        #endregion Handlers      
    }
}
