namespace NORRIRA.Refinement.Data.Event.Misc
{
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// This composer retrieves MTSI session completion event views.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.SIPAdvancedMessage)]
    public class MtsiSessionCompletionComposer : Shared.MtsiSessionCompletionComposer
    {
        /// <summary>
        /// Executes the activation of the composer. Use this method to create composer tasks from the composer
        /// framework.
        /// </summary>
        /// <returns>Returns the returned composer task on composer activation.</returns>
        protected override IComposerTask OnActivate()
        {
            // The status receiver sits next to the inherited shared task, so the base class keeps
            // handling its own input.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<MtsiStatusMessage>(
                    msg => msg.IsMessage(MessageIdentity.SIPAdvancedMessage),
                    OnMtsiStatusMessage),
                this.SharedComposerTask);
        }

        /// <summary>
        /// Partner composer framework method. Create default returns the instance to use when this composer is
        /// created through composer framework mechanisms like producer or dependency specifications. This method
        /// should never be overridden by clients of this method.
        /// </summary>
        /// <returns>A new instance of the generated view class.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new MtsiSessionCompletionComposer();
        }

        /// <summary>
        /// Handler method for MTSI status events.
        /// </summary>
        /// <param name="msg">The message to be handled.</param>
        private void OnMtsiStatusMessage(MtsiStatusMessage msg)
        {
            // One decode serves both checks below; a message that fails to decode produces neither
            // event.
            if (msg.TryDecodeMessage())
            {
                // Session completion timeouts and hang-up timeouts go to separate base handlers;
                // any other status is ignored.
                if (msg.Status == MtsiStatus.SessionCompletionTimeout)
                {
                    this.OnTimeout(msg.UtcTime);
                }
                else if (msg.Status == MtsiStatus.HangupTimeout)
                {
                    // A hang-up timeout is reported on its own path, not as a completion timeout.
                    this.OnHangupTimeout(msg.UtcTime);
                }
            }
        }
    }
}
