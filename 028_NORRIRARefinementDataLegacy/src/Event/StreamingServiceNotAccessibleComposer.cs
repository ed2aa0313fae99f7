/*
 * Emits a not-accessible event when a session error arrives after connecting (status 1) but before
 * streaming became active (status 3), inside a KPI window opened by a start report of KPI type 6
 * or 9. KpiStartReport arms the composer and ServiceStatusReport advances two flags.
 * SessionErrorReport checks those flags and creates the event, and KpiEndReport clears all three
 * flags. The handlers share only these flags, so the outcome depends on the order in which
 * messages arrive.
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
    /// StreamingServiceNotAccessibleComposer implementation.
    /// </summary>
    [ComposerDependency(MessageIdentity.NORRIRA_Streamingm_KpiMessageStart)]
    [ComposerDependency(MessageIdentity.NORRIRA_Streamingm_KpiMessageEnd)]
    [ComposerDependency(MessageIdentity.NORRIRA_Streamingm_SessionErrorReport)]
    [ComposerDependency(MessageIdentity.NORRIRA_Streamingm_ServiceStatusReport)]
    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    public class StreamingServiceNotAccessibleComposer : NORRIRA.InformationElement.StreamingServiceNotAccessibleComposer {

        /// <summary>
        /// Gate for status reports, opened only by a KPI start of type 6 or 9.
        /// </summary>
        private Boolean serviceStartHasOccured = false;
        /// <summary>
        /// Set by status 1. Status reports are only read while the gate is open, so this flag also
        /// implies that a start was seen.
        /// </summary>
        private Boolean connectingHasOccured = false;
        /// <summary>
        /// Once status 3 sets this, errors no longer produce events until the next reset.
        /// </summary>
        private Boolean streamingActive = false;

        /// <summary>
        /// Internal method returning the start task.
        /// </summary>
        /// <returns>Composer task.</returns>
        protected override IComposerTask OnActivate() {
            // Pairs each dependency message identity with its handler; session errors are the only
            // messages that lead to output here.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<KpiStartReport>(
                    msg => msg.IsMessage(MessageIdentity.NORRIRA_Streamingm_KpiMessageStart),
                    OnKpiStartReport),
                ComposerTaskBuilder.Receive<KpiEndReport>(
                    msg => msg.IsMessage(MessageIdentity.NORRIRA_Streamingm_KpiMessageEnd),
                    OnKpiEndReport),
                ComposerTaskBuilder.Receive<ServiceStatusReport>(
                    msg => msg.IsMessage(MessageIdentity.NORRIRA_Streamingm_ServiceStatusReport),
                    OnServiceStatusReport),
                ComposerTaskBuilder.Receive<SessionErrorReport>(
                    msg => msg.IsMessage(MessageIdentity.NORRIRA_Streamingm_SessionErrorReport),
                    OnSessionErrorReport));
        }

        /// <summary>
        /// Default Composer method.
        /// </summary>
        /// <returns>Created composer instance.</returns>
        protected override IComposer OnCreateDefault() {
            return new StreamingServiceNotAccessibleComposer();
        }

        /// <summary>
        /// Method to handle KpiStartReport message.
        /// </summary>
        /// <param name="msg">KpiStartReport message.</param>
        private void OnKpiStartReport(KpiStartReport msg) {
            // Undecodable reports, a missing KPI type, or any type other than 6 or 9 leave the
            // flags untouched.
            if(msg.TryDecodeMessage() && msg.OptionalkpiType != null) {
                switch(msg.OptionalkpiType.KpiType) {
                    case 6:
                    case 9:
                        // Clearing here stops connecting or streaming state from a previous window
                        // from leaking into this one.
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
                        // Status 1 and status 3 are recorded independently; any other value is
                        // ignored.
                        connectingHasOccured = true;
                    } else if(msg.OptionalserviceStatusStreaming.ServiceStatusStreaming == 3) {
                        streamingActive = true;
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
                // Example: start type 6, status 1, then an error gives an event at the error time;
                // start, status 1, status 3, then an error gives none. No flag changes here, so
                // each further error before status 3 or a reset creates another event.
                if(connectingHasOccured && !streamingActive) {
                    Create(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Method to ReSet all needed flags inside composer.
        /// </summary>
        private void ResetState() {
            serviceStartHasOccured = false;
            connectingHasOccured = false;
            streamingActive = false;
        }
    }
}
