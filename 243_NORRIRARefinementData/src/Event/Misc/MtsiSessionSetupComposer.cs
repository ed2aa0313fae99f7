namespace NORRIRA.Refinement.Data.Event.Misc
{
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// This composer retrieves MTSI session setup event views.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.SIPAdvancedMessage)]
    public class MtsiSessionSetupComposer : Shared.MtsiSessionSetupComposer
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
            return new MtsiSessionSetupComposer();
        }

        /// <summary>
        /// Handler method for MTSI status events.
        /// </summary>
        /// <param name="msg">The message to be handled.</param>
        private void OnMtsiStatusMessage(MtsiStatusMessage msg)
        {
            // Status is read only once decoding succeeds. Only a session setup timeout yields an
            // event; other statuses and undecodable messages are dropped.
            if (msg.TryDecodeMessage() && msg.Status == MtsiStatus.SessionSetupTimeout)
            {
                // The timeout is stamped with the message's UTC time.
                this.OnTimeout(msg.UtcTime);
            }
        }
    }
}
