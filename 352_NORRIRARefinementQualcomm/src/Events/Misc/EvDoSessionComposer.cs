/*
 * Turns each decoded Qualcomm EvDo session-attempt message into a session success or failure event
 * stamped with the message's UTC time; undecodable messages produce nothing.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Event.Misc;

namespace NORRIRA.Refinement.Qualcomm.Events.Misc
{
    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoSessionAttemptVer2)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EvDoSessionComposer : NORRIRA.Refinement.Shared.EvDoSessionComposer
    {

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoSessionAttemptVer2>(msg => msg.IsMessage(MessageIdentity.Qualcomm1xEvdoSessionAttemptVer2), OnQualcomm1XEvdoSessionAttemptVer2)
            );
        }
        protected override IComposer OnCreateDefault()
        {
            return new EvDoSessionComposer();
        }

        void OnQualcomm1XEvdoSessionAttemptVer2(Qualcomm1xEvdoSessionAttemptVer2 msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A result of zero counts as success. Any other value is cast directly to the
                // failure enum, so the raw result code itself selects the failure value.
                if (msg.Result == 0)
                {
                    CreateEvDoSessionSuccess(msg.UtcTime);
                }
                else
                {
                    CreateEvDoSessionFailure(msg.UtcTime, (EvdoSessionFailureValue)msg.Result);
                }
            }
        }
    }
}
