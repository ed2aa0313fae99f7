/*
 * Turns every successfully decoded RR message of seven kinds into one RR cause value, stamped with
 * that message's UTC time. OnActivate offers seven receive tasks through
 * ComposerTaskBuilder.Choice, and each one routes a matching typed message to its own handler.
 * Each handler follows the same two steps: it calls TryDecodeMessage, and only on success it
 * passes UtcTime and RrCause.value to the inherited Create. A message that fails to decode yields
 * nothing. The class holds no fields, so handlers share no state and calls may come in any order.
 */
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using HandoverFailure = NORRIRA.Decoder.Messages.L3.HandoverFailure;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The seven ComposerDependency identities are the same seven that OnActivate matches, one
    /// receive task each, so a message type added or removed here needs the matching change there
    /// to keep the two lists in step.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.DER_ProducerId)]
    [ComposerDependency(MessageIdentity.ID_L3_RR_ChannelRelease)]
    [ComposerDependency(MessageIdentity.ID_L3_RR_AssignmentComplete)]
    [ComposerDependency(MessageIdentity.ID_L3_RR_AssignmentFailure)]
    [ComposerDependency(MessageIdentity.ID_L3_RR_ConfigurationChangeReject)]
    [ComposerDependency(MessageIdentity.ID_L3_RR_HandoverComplete)]
    [ComposerDependency(MessageIdentity.ID_L3_RR_HandoverFailure)]
    [ComposerDependency(MessageIdentity.ID_L3_RR_RRStatus)]
    public sealed class GsmRrCauseComposer : NORRIRA.InformationElement.GsmRrCauseComposer
    {
        #region Methods (9)

        // Protected Methods (2) 

        protected override IComposerTask OnActivate()
        {
            // Each Receive combines a type argument with an IsMessage identity test, so a handler
            // runs only when the message has the expected class and also reports the expected
            // identity. Choice lists the seven alternatives in no particular order.
            return
                ComposerTaskBuilder.Choice(new IComposerTask[] {
                    ComposerTaskBuilder.Receive<AssignmentComplete>(
                                           msg =>
                                           msg.IsMessage(
                                               MessageIdentity
                                                   .ID_L3_RR_AssignmentComplete),
                                           OnAssignmentCompleteMessage),
                    ComposerTaskBuilder.Receive<AssignmentFailure>(
                                           msg =>
                                           msg.IsMessage(
                                               MessageIdentity
                                                   .ID_L3_RR_AssignmentFailure),
                                           OnAssignmentFailureMessage),
                    ComposerTaskBuilder.Receive<ChannelRelease>(
                                           msg =>
                                           msg.IsMessage(
                                               MessageIdentity
                                                   .ID_L3_RR_ChannelRelease),
                                           OnChannelReleaseMessage),
                    ComposerTaskBuilder.Receive<ConfigurationChangeReject>(
                                           msg =>
                                           msg.IsMessage(
                                               MessageIdentity
                                                   .ID_L3_RR_ConfigurationChangeReject),
                                           OnConfigurationChangeRejectMessage),
                    ComposerTaskBuilder.Receive<HandoverComplete>(
                                           msg =>
                                           msg.IsMessage(
                                               MessageIdentity
                                                   .ID_L3_RR_HandoverComplete),
                                           OnHandoverCompleteMessage),
                    ComposerTaskBuilder.Receive<HandoverFailure>(
                                           msg =>
                                           msg.IsMessage(
                                               MessageIdentity
                                                   .ID_L3_RR_HandoverFailure),
                                           OnHandoverFailureMessage),
                    ComposerTaskBuilder.Receive<RrStatus>(
                                           msg =>
                                           msg.IsMessage(
                                               MessageIdentity
                                                   .ID_L3_RR_RRStatus),
                                           OnRrStatusMessage)
                           });
        }

        /// <summary>
        /// Returns a new, field-free instance, so a default composer starts with nothing carried
        /// over from this one.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new GsmRrCauseComposer();
        }

        // Private Methods (7) 

        private void OnAssignmentCompleteMessage(
            AssignmentComplete msg)
        {
            // RrCause is read only after TryDecodeMessage returns true, so an undecodable
            // assignment complete emits no cause at all.
            if (msg.TryDecodeMessage())
            {
                // The raw value of the cause element is passed on, paired with the message's own
                // UTC time rather than any time of processing.
                Create(msg.UtcTime, msg.RrCause.value);
            }
        }

        /// <summary>
        /// Failures use the same decode-then-Create path as completes, so success and failure
        /// causes end up in one stream and differ only in their value.
        /// </summary>
        private void OnAssignmentFailureMessage(
            AssignmentFailure msg)
        {
            if (msg.TryDecodeMessage())
            {
                Create(msg.UtcTime, msg.RrCause.value);
            }
        }

        /// <summary>
        /// A channel release reports its cause like every other handler; a decode failure again
        /// emits nothing.
        /// </summary>
        private void OnChannelReleaseMessage(
            ChannelRelease msg)
        {
            if (msg.TryDecodeMessage())
            {
                Create(msg.UtcTime, msg.RrCause.value);
            }
        }

        /// <summary>
        /// The configuration change reject cause is handled identically; only the message type and
        /// identity differ.
        /// </summary>
        private void OnConfigurationChangeRejectMessage(
            ConfigurationChangeReject msg)
        {
            if (msg.TryDecodeMessage())
            {
                Create(msg.UtcTime, msg.RrCause.value);
            }
        }

        /// <summary>
        /// Handover complete mirrors the assignment complete handler, taking the cause from the
        /// decoded message.
        /// </summary>
        private void OnHandoverCompleteMessage(
            HandoverComplete msg)
        {
            if (msg.TryDecodeMessage())
            {
                Create(msg.UtcTime, msg.RrCause.value);
            }
        }

        private void OnHandoverFailureMessage(
            HandoverFailure msg)
        {
            // HandoverFailure here is the L3 message type chosen by the using alias at the top,
            // which keeps the Receive type and this parameter type the same.
            if (msg.TryDecodeMessage())
            {
                Create(msg.UtcTime, msg.RrCause.value);
            }
        }

        private void OnRrStatusMessage(
            RrStatus msg)
        {
            // An RR status message emits its cause only after a successful decode, the same as the
            // other six.
            if (msg.TryDecodeMessage())
            {
                Create(msg.UtcTime, msg.RrCause.value);
            }
        }

        #endregion Methods
    }
}
