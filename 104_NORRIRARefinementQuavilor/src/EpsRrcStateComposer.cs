/*
 * Derives the EPS RRC state from two Quavilor messages. The LRRC state variables message sets the
 * value from the reported RRC state. The LPHY neighbour cell message can only take the element out
 * of context, and does so when its serving cell report fails Utility.IsReportValid. Both handlers
 * drop messages that do not decode and stamp their results with the message UTC time.
 */
namespace NORRIRA.Refinement.Quavilor
{
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    /// <summary>
    /// Providing a task for composing a new EpsRrcState information element value based on Quavilor messages.
    /// </summary>
    [ComposerDependency(MessageIdentity.QuavilorLrrcStateVariablesInfo)]
    [ComposerDependency(MessageIdentity.QuavilorLphyNCellInfo)]
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    public class EpsRrcStateComposer : NORRIRA.Refinement.Shared.EpsRrcStateComposer
    {
        /// <inheritdoc/>
        protected override IComposerTask OnActivate()
        {
            // Either Quavilor message may update the state; anything else falls through to the
            // shared composer task.
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<QuavilorLrrcStateVariablesInfoMessage>(
                        msg => msg.IsMessage(MessageIdentity.QuavilorLrrcStateVariablesInfo),
                        this.OnQuavilorLrrcStateVariablesInfoMessage),
                    ComposerTaskBuilder.Receive<QuavilorLphyNCellInfoMessage>(
                        msg => msg.IsMessage(MessageIdentity.QuavilorLphyNCellInfo),
                        this.OnQuavilorLphyNCellInfoMessage),
                    this.SharedComposerTask);
        }

        /// <inheritdoc/>
        protected override IComposer OnCreateDefault()
        {
            return new EpsRrcStateComposer();
        }

        private void OnQuavilorLrrcStateVariablesInfoMessage(QuavilorLrrcStateVariablesInfoMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Connected maps to Connected, and Idle and Selecting both map to Idle; each
                // return skips the out-of-context call below.
                switch (msg.RrcState)
                {
                    case RrcState.Connected:
                        this.CreateIfChanged(msg.UtcTime, Business.EpsRrcStateValue.Connected);
                        return;

                    case RrcState.Idle:
                    case RrcState.Selecting:
                        this.CreateIfChanged(msg.UtcTime, Business.EpsRrcStateValue.Idle);
                        return;
                }

                // Reached for any RRC state not handled above, so an unrecognised state marks the
                // element out of context rather than keeping the old value.
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnQuavilorLphyNCellInfoMessage(QuavilorLphyNCellInfoMessage msg)
        {
            // Returns early on a decode failure or a valid report. A serving cell id of 0 or 504,
            // or an EARFCN not above Earfcn.MinChannelNumber or above MaxChannelNumber, makes the
            // report invalid, so it falls through and takes the element out of context.
            if (!msg.TryDecodeMessage() || Utility.IsReportValid(msg))
            {
                return;
            }

            this.CreateOutOfContext(msg.UtcTime);
        }
    }
}
