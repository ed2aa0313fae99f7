/*
 * Builds authentication failure events from authentication reject and failure messages, attaching
 * a cause when one was seen earlier. GMM and MM cause elements are only cached in fields as they
 * arrive. A later GMM authentication-and-ciphering failure takes the cached GMM cause, and a later
 * authentication failure takes the cached MM cause, while both reject messages never carry one. A
 * cause therefore counts only if it is received before its message, and both caches are dropped at
 * the end of each final compose.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NorriraIe = NORRIRA.InformationElement;
using NorriraMessage = NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility.Event.Misc;

namespace NORRIRA.Refinement.Shared.Event.Misc
{
    [ComposerDependency(MessageIdentity.GmmAuthenticationAndCipheringFailure)]
    [ComposerDependency(MessageIdentity.GmmAuthenticationAndCipheringReject)] 
    [ComposerDependency(MessageIdentity.AuthenticationReject)]
    [ComposerDependency(MessageIdentity.AuthenticationFailure)]
    [ComposerDependency(MessageIdentity.EmmAuthenticationFailure)]
    [ComposerDependency(InformationElementIdentity.MmCause)]
    [ComposerDependency(InformationElementIdentity.GmmCause)]
    [ComposerProducerIdentity(ProducerIdentity.AgnosticInformationProducerId)]
    public sealed class AuthenticationFailureComposer : NorriraIe.AuthenticationFailureComposer
    {
        /// <summary>
        /// Latest GMM cause element, kept until final compose and read only by the GMM failure
        /// handler.
        /// </summary>
        private NorriraIe.GmmCause latestGmmCause;
        /// <summary>
        /// Latest MM cause element, read only by the authentication failure handler.
        /// </summary>
        private NorriraIe.MmCause latestMmCause;
        protected override IComposerTask OnActivate()
        {
            // One receive per message or element type, each filtered on its identity; the two
            // cause receives only overwrite their cache and create no event.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<NorriraMessage.GmmAuthenticationAndCipheringFailure>(msg => msg.IsMessage(MessageIdentity.GmmAuthenticationAndCipheringFailure),
                                                                                                                            OnGmmAuthenticationAndCipheringFailure),
                                              ComposerTaskBuilder.Receive<NorriraMessage.GmmAuthenticationAndCipheringReject>(msg => msg.IsMessage(MessageIdentity.GmmAuthenticationAndCipheringReject),
                                                                                                                            OnGmmAuthenticationAndCipheringReject),
                                              ComposerTaskBuilder.Receive<NorriraMessage.AuthenticationReject>(msg => msg.IsMessage(MessageIdentity.AuthenticationReject),
                                                                                                            OnAuthenticationReject),
                                              ComposerTaskBuilder.Receive<NorriraMessage.AuthenticationFailure>(msg => msg.IsMessage(MessageIdentity.AuthenticationFailure),
                                                                                                             OnAuthenticationFailure),
                                              ComposerTaskBuilder.Receive<NorriraIe.GmmCause>(ie => ie.IsInformationElement(InformationElementIdentity.GmmCause), ie => latestGmmCause = ie),
                                              ComposerTaskBuilder.Receive<NorriraIe.MmCause>(ie => ie.IsInformationElement(InformationElementIdentity.MmCause), ie => latestMmCause = ie));
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // Base composition runs before the caches are cleared, so a cause seen in this input
            // cannot be attached to a message handled after this point.
            base.OnFinalCompose2(producerInput);

            latestGmmCause = null;
            latestMmCause = null;
        }

        protected override IComposer OnCreateDefault()
        {
            return new AuthenticationFailureComposer();
        }

        private void OnGmmAuthenticationAndCipheringFailure(NorriraMessage.GmmAuthenticationAndCipheringFailure msg)
        {
            // A valid cached GMM cause is attached. A null or invalid one yields information with
            // no cause, for example a failure that arrives before any GmmCause.
            base.Create(msg.UtcTime, latestGmmCause.IsNotNullAndIsValid() ? new AuthenticationFailureInformation(latestGmmCause.Cause) : new AuthenticationFailureInformation());
        }

        private void OnGmmAuthenticationAndCipheringReject(NorriraMessage.GmmAuthenticationAndCipheringReject msg)
        {
            // Rejects are reported without a cause even if one is cached.
            base.Create(msg.UtcTime, new AuthenticationFailureInformation());
        }

        private void OnAuthenticationReject(NorriraMessage.AuthenticationReject msg)
        {
            base.Create(msg.UtcTime, new AuthenticationFailureInformation());
        }

        private void OnAuthenticationFailure(NorriraMessage.AuthenticationFailure msg)
        {
            // Same rule as the GMM handler, but using the MM cause cache.
            base.Create(msg.UtcTime, latestMmCause.IsNotNullAndIsValid() ? new AuthenticationFailureInformation(latestMmCause.Cause) : new AuthenticationFailureInformation());
        }
    }
}
