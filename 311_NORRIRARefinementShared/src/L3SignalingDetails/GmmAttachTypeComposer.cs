/*
 * Extracts the requested attach type from GMM Attach Request messages. A single receive rule
 * inside a choice routes matching requests to OnGmmAttachRequestMessage. That method decodes each
 * request and passes its type of attach, timed by the message's UTC time, to the inherited Create.
 */
namespace NORRIRA.Refinement.Shared.L3SignalingDetails
{
    using Domain.Refinement;
    using Composer;
    using Decoder.Messages.L3;
    using IdentityRepository;

    [ComposerDependency(MessageIdentity.GmmAttachRequest)]
    [ComposerProducerIdentity(ProducerIdentity.Argus)]
    public sealed class GmmAttachTypeComposer : NORRIRA.InformationElement.GmmAttachTypeComposer
    {
        #region Protected/Internal Methods/Operators

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<GmmAttachRequest>(
                (msg) => msg.IsMessage(MessageIdentity.GmmAttachRequest),
                OnGmmAttachRequestMessage));
        }

        /// <summary>
        /// Create an new instance of GMM attach type composer.
        /// </summary>
        /// <returns>New instance of GMM attach type composer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new GmmAttachTypeComposer();
        }

        #endregion

        #region OnAttachRequestMessage

        private void OnGmmAttachRequestMessage(GmmAttachRequest msg)
        {
            // Undecodable requests produce no value, and since no disconnect rule is registered,
            // nothing here ever marks the value out of context.
            if (msg.TryDecodeMessage())
            {
                Create(msg.UtcTime, msg.AttachType.TypeOfAttach);
            }
        }

        #endregion
    }
}
