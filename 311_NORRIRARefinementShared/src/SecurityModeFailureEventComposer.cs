/*
 * Creates a security mode failure event for each decodable Security Mode Failure message.
 * OnActivate routes that message type to OnSecurityModeFailure. The handler converts the message's
 * failure cause and stamps the event with its UtcTime.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Event.Misc;
using NORRIRA.Domain;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(L3MessageIdentity.SecurityModeFailure)]
    [ComposerProducerIdentity(ProducerIdentity.Rrc)]
    public sealed class SecurityModeFailureEventComposer : NORRIRA.InformationElement.SecurityModeFailureEventComposer
    {        
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<SecurityModeFailure>(msg => msg.IsMessage(L3MessageIdentity.SecurityModeFailure), OnSecurityModeFailure)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new SecurityModeFailureEventComposer();
        }

        private void OnSecurityModeFailure(SecurityModeFailure msg)
        {   
            if (msg.TryDecodeMessage())
            {
                // Used as the cause when the message carries no failureCause, so an event is still
                // created.
                FailureCauseWithProtErrValue cause = FailureCauseWithProtErrValue.ResponseNotReceivedWithinSpecifiedPeriod;
                if( msg.failureCause != null )
                {
                    // The conversion to FailureCauseWithProtErrValue is done by
                    // ExtendsFailureCauseWithProtErrValue.GetFailureCauseEnum, and this composer
                    // keeps whatever it returns.
                    cause = ExtendsFailureCauseWithProtErrValue.GetFailureCauseEnum(msg.failureCause);
                }
                base.Create(msg.UtcTime, cause);
            }
        }        
    }
}
