/*
 * Produces two outcomes inside a KPI window opened by a start report of KPI type 6 or 9: a
 * reproduction start delay measured from status 3 to status 4, or a start failure when a session
 * error follows status 3 before any delay was created. ServiceStatusReport records the status-3
 * time and creates the delay on status 4. SessionErrorReport checks the flags for a failure, and
 * KpiEndReport clears all state. Four fields carry this state between handlers, so the outputs
 * depend on message order.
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
    /// StreamingReproductionInformationComposer implementation.
    /// </summary>
    [ComposerDependency(MessageIdentity.NORRIRA_Streamingm_KpiMessageStart)]
    [ComposerDependency(MessageIdentity.NORRIRA_Streamingm_KpiMessageEnd)]
    [ComposerDependency(MessageIdentity.NORRIRA_Streamingm_SessionErrorReport)]
    [ComposerDependency(MessageIdentity.NORRIRA_Streamingm_ServiceStatusReport)]
    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    public class StreamingReproductionInformationComposer :
        NORRIRA.InformationElement.StreamingReproductionInformationComposer {

        /// <summary>
        /// Time of the latest status-3 report. It is null after a reset, and while it is null no
        /// delay is created.
        /// </summary>
        private UtcTime m_startTime;
        /// <summary>
        /// Gate for status reports, opened only by KPI type 6 or 9.
        /// </summary>
        private Boolean m_serviceStartHasOccured = false;
        /// <summary>
        /// Set together with the start time on status 3. An error only counts as a failure once
        /// this is true.
        /// </summary>
        private Boolean m_prebufferingHasOccured = false;
        /// <summary>
        /// Set once a delay has been created; after that, errors no longer yield a failure.
        /// </summary>
        private Boolean m_streamingActive = false;

        /// <summary>
        /// Internal method returning the start task.
        /// </summary>
        /// <returns>Composer task.</returns>
        protected override IComposerTask OnActivate() {
            return ComposerTaskBuilder
                .Choice(
                ComposerTaskBuilder
                    .Receive<KpiStartReport>(
                        msg => msg.IsMessage(MessageIdentity.NORRIRA_Streamingm_KpiMessageStart),
                        OnKpiStartReport),
                ComposerTaskBuilder
                    .Receive<KpiEndReport>(
                        msg => msg.IsMessage(MessageIdentity.NORRIRA_Streamingm_KpiMessageEnd),
                        OnKpiEndReport),
                ComposerTaskBuilder
                    .Receive<ServiceStatusReport>(
                        msg => msg.IsMessage(MessageIdentity.NORRIRA_Streamingm_ServiceStatusReport),
                        OnServiceStatusReport),
                ComposerTaskBuilder
                    .Receive<SessionErrorReport>(
                        msg => msg.IsMessage(MessageIdentity.NORRIRA_Streamingm_SessionErrorReport),
                        OnSessionErrorReport));
        }

        /// <summary>
        /// Default Composer method.
        /// </summary>
        /// <returns>Created composer instance.</returns>
        protected override IComposer OnCreateDefault() {
            return new StreamingReproductionInformationComposer();
        }

        /// <summary>
        /// Method to handle KpiStartReport message.
        /// </summary>
        /// <param name="msg">KpiStartReport message.</param>
        private void OnKpiStartReport(KpiStartReport msg) {
            // Undecodable reports, a missing KPI type, or any other type leave the state
            // unchanged.
            if(msg.TryDecodeMessage() && msg.OptionalkpiType != null) {
                switch(msg.OptionalkpiType.KpiType) {
                    case 6:
                    case 9:
                        // Clearing before arming discards a start time or flags left by a previous
                        // window.
                        ResetState();
                        m_serviceStartHasOccured = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Method to handle ServiceStatusReport message.
        /// </summary>
        /// <param name="msg">ServiceStatusReport message.</param>
        private void OnServiceStatusReport(ServiceStatusReport msg) {
            if(m_serviceStartHasOccured && msg.TryDecodeMessage() && msg.OptionalserviceStatusStreaming != null) {
                if(msg.OptionalserviceStatusStreaming.ServiceStatusStreaming == 3) {
                    m_prebufferingHasOccured = true;
                    // A repeated status 3 overwrites the time, so the delay is measured from the
                    // last one.
                    m_startTime = msg.UtcTime;
                } else if(msg.OptionalserviceStatusStreaming.ServiceStatusStreaming == 4) {
                    // The start time is only set alongside the prebuffering flag, so a status 4
                    // with no status 3 since the reset creates nothing.
                    if(m_startTime != null) {
                        // Example: status 3 at t = 4.0 s and status 4 at t = 6.5 s give a 2.5 s
                        // delay stamped at the status-4 time. Each further status 4 before a reset
                        // creates another delay from the same start.
                        CreateStreamingReproductionStartDelay(msg.UtcTime, new Duration(msg.UtcTime.Time - m_startTime.Time));
                        m_streamingActive = true;
                    }
                }
            }
        }

        /// <summary>
        /// Method to handle KpiEndReport message.
        /// </summary>
        /// <param name="msg">KpiEndReport message.</param>
        private void OnKpiEndReport(KpiEndReport msg) {
            if(msg.TryDecodeMessage()) {
                ResetState();
            }
        }

        /// <summary>
        /// Method to handle SessionErrorReport message.
        /// </summary>
        /// <param name="msg">SessionErrorReport message.</param>
        private void OnSessionErrorReport(SessionErrorReport msg) {
            if(msg.TryDecodeMessage()) {
                // Example: start type 9, status 3, then an error gives a failure at the error
                // time; start, status 3, status 4, then an error gives none. Errors before any
                // status 3 are ignored.
                if(m_prebufferingHasOccured && !m_streamingActive) {
                    CreateStreamingReproductionStartFailure(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Method to ReSet all needed flags inside composer.
        /// </summary>
        private void ResetState() {
            m_startTime = null;
            m_serviceStartHasOccured = false;
            m_prebufferingHasOccured = false;
            m_streamingActive = false;
        }
    }
}
