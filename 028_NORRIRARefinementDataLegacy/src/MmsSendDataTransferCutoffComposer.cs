/*
 * Detects an MMS send that a session error cuts off during a measured service. A KPI start report
 * of the service-start kind opens a window. Inside that window, an MMS Sending status marks that
 * sending has begun, and a session error arriving while both flags are set produces a cutoff
 * stamped with the error's time. A KPI end report, a new service start, or an MMS Done status
 * after sending clears both flags, so a later error no longer counts. The handlers share the two
 * flags and rely on messages arriving in that order, and any message that fails to decode is
 * ignored.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

using P = NORRIRA.Decoder.Messages.Data.Parameters;

namespace NORRIRA.Refinement.Data.Legacy
{
    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    [ComposerDependency(MessageIdentity.KpiStartReport)]
    [ComposerDependency(MessageIdentity.KpiEndReport)]
    [ComposerDependency(MessageIdentity.ServiceStatusReport)]
    [ComposerDependency(MessageIdentity.SessionErrorReport)]
    public class MmsSendDataTransferCutoffComposer : NORRIRA.InformationElement.MmsSendDataTransferCutoffComposer
    {
        /// <summary>
        /// Set only by a service-start KPI report; both the status handler and the error handler
        /// require it.
        /// </summary>
        private bool serviceStartHasOccured;
        /// <summary>
        /// Set by a Sending status inside a started service; a cutoff is produced only while it is
        /// true.
        /// </summary>
        private bool sendingHasOccured;

        protected override IComposerTask OnActivate()
        {
            // Each branch pairs a message-identity filter with the handler for one of the four
            // dependent report types.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<KpiStartReport>(msg => msg.IsMessage(MessageIdentity.KpiStartReport), OnKpiStartReport),
                ComposerTaskBuilder.Receive<KpiEndReport>(msg => msg.IsMessage(MessageIdentity.KpiEndReport), OnKpiEndReport),
                ComposerTaskBuilder.Receive<ServiceStatusReport>(msg => msg.IsMessage(MessageIdentity.ServiceStatusReport), OnServiceStatusReport),
                ComposerTaskBuilder.Receive<SessionErrorReport>(msg => msg.IsMessage(MessageIdentity.SessionErrorReport),
                                                                OnSessionErrorReport)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new MmsSendDataTransferCutoffComposer();
        }

        private void OnKpiStartReport(KpiStartReport msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            if (msg.OptionalkpiType == null)
                return;

            // KPI start reports of any other type leave the current state untouched.
            if (msg.OptionalkpiType.KpiType != Parameters.KpiType.Measurement.ServiceStart)
                return;

            // Clearing first means a second service start discards any Sending seen under the
            // earlier one.
            ResetState();

            serviceStartHasOccured = true;
        }

        private void OnKpiEndReport(KpiEndReport msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            ResetState();
        }

        private void OnServiceStatusReport(ServiceStatusReport msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            if (!serviceStartHasOccured)
                return;

            if (msg.OptionalserviceStatusMms == null)
                return;

            switch (msg.OptionalserviceStatusMms.ServiceStatusMms)
            {
                case Parameters.ServiceStatusMms.Sending:
                    sendingHasOccured = true;
                    break;
                case Parameters.ServiceStatusMms.Done:
                    // A Done with no earlier Sending is ignored and leaves the state as it is.
                    if (!sendingHasOccured)
                        return;

                    ResetState();

                    break;
                default:
                    return;
            }
        }

        private void OnSessionErrorReport(SessionErrorReport msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            if (!serviceStartHasOccured)
                return;

            // An error after service start but before any Sending does not count as a cutoff.
            if (!sendingHasOccured)
                return;

            // State is not reset here, so a further session error before a Done or KPI end
            // produces another cutoff.
            CreateMmsSendDataTransferCutoff(msg.UtcTime);
        }

        private void ResetState()
        {
            serviceStartHasOccured = false;
            sendingHasOccured = false;
        }
    }
}
