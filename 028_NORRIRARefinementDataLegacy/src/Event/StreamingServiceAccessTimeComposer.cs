/*
 * Measures the time from a streaming service status of 1 to a status of 3, inside a KPI window
 * opened by a start report of KPI type 6 or 9. KpiStartReport arms the composer.
 * ServiceStatusReport first records the start time and then creates the duration. KpiEndReport
 * clears both fields, which are the only state the handlers share, so results depend on the order
 * in which messages arrive.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Data.Legacy.Event {
    /// <summary>
    /// StreamingServiceAccessTimeComposer implementation.
    /// </summary>
    [ComposerDependency(MessageIdentity.NORRIRA_Streamingm_KpiMessageStart)]
    [ComposerDependency(MessageIdentity.NORRIRA_Streamingm_KpiMessageEnd)]
    [ComposerDependency(MessageIdentity.NORRIRA_Streamingm_ServiceStatusReport)]
    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    public class StreamingServiceAccessTimeComposer : NORRIRA.InformationElement.StreamingServiceAccessTimeComposer {

        /// <summary>
        /// Time of the latest status-1 report. It stays null until one arrives after the last
        /// reset, and while it is null no duration is created.
        /// </summary>
        private UtcTime startTime;
        /// <summary>
        /// Set only by a start report of KPI type 6 or 9; status reports are ignored while it is
        /// false.
        /// </summary>
        private Boolean serviceStartHasOccured = false;

        /// <summary>
        /// Internal method returning the start task.
        /// </summary>
        /// <returns>Composer task.</returns>
        protected override IComposerTask OnActivate() {
            // Pairs each message identity declared in the ComposerDependency attributes with the
            // handler that consumes it.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<KpiStartReport>(
                    msg => msg.IsMessage(MessageIdentity.NORRIRA_Streamingm_KpiMessageStart),
                    OnKpiStartReport),
                ComposerTaskBuilder.Receive<KpiEndReport>(
                    msg => msg.IsMessage(MessageIdentity.NORRIRA_Streamingm_KpiMessageEnd),
                    OnKpiEndReport),
                ComposerTaskBuilder.Receive<ServiceStatusReport>(
                    msg => msg.IsMessage(MessageIdentity.NORRIRA_Streamingm_ServiceStatusReport),
                    OnServiceStatusReport));
        }

        /// <summary>
        /// Default Composer method.
        /// </summary>
        /// <returns>Created composer instance.</returns>
        protected override IComposer OnCreateDefault() {
            return new StreamingServiceAccessTimeComposer();
        }

        /// <summary>
        /// Method to handle KpiStartReport message.
        /// </summary>
        /// <param name="msg">KpiStartReport message.</param>
        private void OnKpiStartReport(KpiStartReport msg) {
            // Reports that fail to decode, lack a KPI type, or carry any type other than 6 or 9
            // leave the state unchanged.
            if(msg.TryDecodeMessage() && msg.OptionalkpiType != null) {
                switch(msg.OptionalkpiType.KpiType) {
                    case 6:
                    case 9:
                        // Clearing first means a second type 6 or 9 start discards a start time
                        // left by the earlier window.
                        ResetState();
                        serviceStartHasOccured = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Method to handle ServiceStatusReport message.
        /// </summary>
        /// <param name="msg">ServiceStatusReport message.</param>
        private void OnServiceStatusReport(ServiceStatusReport msg) {
            if(serviceStartHasOccured && msg.TryDecodeMessage()) {
                if(msg.OptionalserviceStatusStreaming != null) {
                    if(msg.OptionalserviceStatusStreaming.ServiceStatusStreaming == 1) {
                        // A later status 1 overwrites the earlier time, so the duration is
                        // measured from the last one.
                        startTime = msg.UtcTime;
                    } else if(msg.OptionalserviceStatusStreaming.ServiceStatusStreaming == 3 && startTime != null) {
                        // Example: status 1 at t = 2.0 s and status 3 at t = 5.5 s give a 3.5 s
                        // duration stamped at the status-3 time. The start time is not cleared
                        // here, so each further status 3 before a reset creates another result
                        // from the same start.
                        Create(msg.UtcTime, new Duration(msg.UtcTime - startTime));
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
        /// Method to ReSet all needed flags inside composer.
        /// </summary>
        private void ResetState() {
            startTime = null;
            serviceStartHasOccured = false;
        }
    }
}
