/*
 * Emits the mean VSQI score of a streaming session when that session ends. A SessionStartReport
 * whose session type counts as streaming sets a flag. A later SessionEndReport that carries a mean
 * score turns it into a result and clears the flag. Start and end reports must arrive in that
 * order, and the flag is the only state the handlers share.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Data.Legacy;

namespace NORRIRA.Refinement.Data.Legacy {
    /// <summary>
    /// StreamingQualityVsqiInformationComposer implementation.
    /// </summary>
    [ComposerDependency(MessageIdentity.NORRIRA_StreamingQualitySessionStart)]
    [ComposerDependency(MessageIdentity.NORRIRA_StreamingQualitySessionEnd)]
    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    public class StreamingQualityVsqiInformationComposer :
        NORRIRA.InformationElement.StreamingQualityVsqiInformationComposer {

        /// <summary>
        /// True from a streaming session start until the first end report that carries a score.
        /// </summary>
        private Boolean sessionActive = false;

        /// <summary>
        /// Internal method returning the start task.
        /// </summary>
        /// <returns>Composer task.</returns>
        protected override IComposerTask OnActivate() {
            // Only session start and end reports are routed, each to its own handler.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<SessionStartReport>(
                    msg => msg.IsMessage(MessageIdentity.NORRIRA_StreamingQualitySessionStart),
                    OnSessionStartReport),
                ComposerTaskBuilder.Receive<SessionEndReport>(
                    msg => msg.IsMessage(MessageIdentity.NORRIRA_StreamingQualitySessionEnd),
                    OnSessionEndReport));
        }

        /// <summary>
        /// Default Composer method.
        /// </summary>
        /// <returns>Created composer instance.</returns>
        protected override IComposer OnCreateDefault() {
            return new StreamingQualityVsqiInformationComposer();
        }

        /// <summary>
        /// Method to handle SessionStartReport message.
        /// </summary>
        /// <param name="msg">SessionStartReport message.</param>
        private void OnSessionStartReport(SessionStartReport msg) {
            if(msg.TryDecodeMessage()) {

                if(msg.OptionalsessionType != null) {
                    // Non-streaming session starts leave the flag as it was, so they do not cancel
                    // an open streaming session.
                    if(SessionType.IsSessionTypeStreaming(msg.OptionalsessionType.SessionType)) {
                        sessionActive = true;
                    }
                }
            }
        }

        /// <summary>
        /// Method to handle SessionEndReport message.
        /// </summary>
        /// <param name="msg">SessionEndReport message.</param>
        private void OnSessionEndReport(SessionEndReport msg) {
            if(sessionActive && msg.TryDecodeMessage()) {

                if(msg.OptionalvsqiMeanScore != null) {
                    // The raw score is cast to double and then divided by 1000, so a raw value of
                    // 3250 yields 3.25.
                    CreateStreamingQualityVsqi(msg.UtcTime, (double)msg.OptionalvsqiMeanScore.VsqiMeanScore / 1000);

                    // An end report without a score leaves the flag set, so the next end report
                    // that has a score is still emitted.
                    sessionActive = false;
                }
            }
        }
    }
}
