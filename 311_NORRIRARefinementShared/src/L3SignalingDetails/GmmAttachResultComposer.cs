/*
 * Extracts the attach result from GMM Attach Accept messages. OnActivate wraps one receive rule,
 * filtered on the Attach Accept identity, in a choice. OnGmmAttachAcceptMessage decodes each match
 * and passes the attach result, with the message's UTC time, to the inherited Create.
 */
namespace NORRIRA.Refinement.Shared.L3SignalingDetails
{
    using Domain.Refinement;
    using Composer;
    using Decoder.Messages.L3;
    using IdentityRepository;

    [ComposerDependency(MessageIdentity.GmmAttachAccept)]
    [ComposerProducerIdentity(ProducerIdentity.Argus)]
    public sealed class GmmAttachResultComposer : NORRIRA.InformationElement.GmmAttachResultComposer
    {
        #region Protected/Internal Methods/Operators

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<GmmAttachAccept>(
                (msg) => msg.IsMessage(MessageIdentity.GmmAttachAccept),
                OnGmmAttachAcceptMessage));
        }

        /// <summary>
        /// Create an new instance of GMM attach result composer.
        /// </summary>
        /// <returns>New instance of GMM attach result composer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new GmmAttachResultComposer();
        }

        #endregion

        #region OnAttachAcceptResultionMessage

        private void OnGmmAttachAcceptMessage(GmmAttachAccept msg)
        {
            // An accept that does not decode is dropped. There is no out-of-context path here, and
            // no disconnect rule is registered.
            if (msg.TryDecodeMessage())
            {
                Create(msg.UtcTime, msg.AttachResult.ResultOfAttach);
            }
        }

        #endregion
    }
}
