/*
 * Measures how long an MMS send took within a measured service, from the Sending status to the
 * Done status. A service-start KPI report clears state and opens the window. Inside that window,
 * each Sending status records its timestamp. A Done status that has a recorded start and service
 * information yields a transfer time with the Done timestamp, the elapsed duration and the service
 * information string. KPI end reports and new service starts clear both the window and the start
 * time, and messages that fail to decode are ignored.
 */
using System;

using NORRIRA.Business;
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
    public class MmsSendDataTransferTimeComposer : NORRIRA.InformationElement.MmsSendDataTransferTimeComposer
    {
        private bool serviceStartHasOccured;
        /// <summary>
        /// Timestamp of the latest Sending status; null until one arrives within the current
        /// service.
        /// </summary>
        private UtcTime startTime;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<KpiStartReport>(msg => msg.IsMessage(MessageIdentity.KpiStartReport), OnKpiStartReport),
                ComposerTaskBuilder.Receive<KpiEndReport>(msg => msg.IsMessage(MessageIdentity.KpiEndReport), OnKpiEndReport),
                ComposerTaskBuilder.Receive<ServiceStatusReport>(msg => msg.IsMessage(MessageIdentity.ServiceStatusReport), OnServiceStatusReport));
        }

        protected override IComposer OnCreateDefault()
        {
            return new MmsSendDataTransferTimeComposer();
        }

        private void OnKpiStartReport(KpiStartReport msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            if (msg.OptionalkpiType == null)
                return;

            if (msg.OptionalkpiType.KpiType != Parameters.KpiType.Measurement.ServiceStart)
                return;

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

            // Status reports outside a started service are ignored, even Sending ones.
            if (!serviceStartHasOccured)
                return;

            if (msg.OptionalserviceStatusMms == null)
                return;

            switch (msg.OptionalserviceStatusMms.ServiceStatusMms)
            {
                case Parameters.ServiceStatusMms.Sending:
                {
                    // A repeated Sending overwrites the start, so the duration runs from the last
                    // Sending seen.
                    startTime = msg.UtcTime;
                    break;
                }
                case Parameters.ServiceStatusMms.Done:
                {
                    // A Done with no preceding Sending in this service is skipped.
                    if (startTime == null)
                        return;

                    if (msg.OptionalserviceInformation == null)
                        return;

                    // The duration is the difference of the two Time values. For example, Sending
                    // at 10:00:00 and Done at 10:00:04 give a 4-second duration stamped with the
                    // Done time.
                    CreateMmsSendDataTransferTime(msg.UtcTime, new Duration(msg.UtcTime.Time - startTime.Time), msg.OptionalserviceInformation.stringBuffer.String);
                    
                    // startTime is kept, so a second Done in the same service reports again,
                    // measured from the same Sending.
                    break;
                }
                default:
                break;
            }
        }

        private void ResetState()
        {
            serviceStartHasOccured = false;
            // Null here is what the Done case checks to know that no Sending was seen.
            startTime = null;
        }
    }
}
