/*
 * Runs one version-2 HTTP GET download on the device and waits for it to finish. Start subscribes
 * handlers for both log report kinds, sends a start request, then waits on the session context
 * until a handler calls Done; the finally block unsubscribes and sends a stop request if no final
 * report arrived. The download id, in-progress flag and byte and time totals are shared between
 * the request path and the log handlers. The result is built from the last totals that a report
 * with the matching id carried.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceHttp;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Equipment.OnDevice.Messages.Http.Requests;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.OnDevice.Executers.Http
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    [CLSCompliant(false)]
    public class HttpGetv2ExecuterSession : BaseExecuterSession<HttpGetSettings, HttpGetSessionResult>
    {
        /// <summary>
        /// Id taken from the start response; log reports carrying any other id are ignored.
        /// </summary>
        private long downloadId = 0;
        /// <summary>
        /// True only between a successful start and a Done or Failed report. While it is true the
        /// handlers process reports, and the finally block in Start sends a stop request.
        /// </summary>
        private bool downloadInProgress = false;
        /// <summary>
        /// Overwritten by each matching log report; stays 0 if none arrives, so the result then
        /// shows 0 bytes in 0 ms.
        /// </summary>
        private long totalBytes = 0;
        private long downloadTimeMs = 0;

        private TimeSpan commandTimeout;

        internal TimeSpan CommandTimeout
        {
            get { return commandTimeout; }
            set { commandTimeout = value; }
        }

        internal HttpGetv2ExecuterSession(ISessionContext<HttpGetSettings> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId)
        {
            Tracer.Write("{0} starting new session for context={1}", SessionContext.SessionIdentity, ContextId);
            // Default of 30 seconds for each start and stop request; code in the same assembly can
            // change CommandTimeout before Start.
            CommandTimeout = TimeSpan.FromSeconds(30);
        }

        internal override HttpGetSessionResult Start()
        {
            try
            {
                // Both handlers are subscribed before the start request. Reports arriving before
                // StartDownload sets downloadInProgress are dropped by the handlers.
                Channel.EquipmentMonitor.Subscribe(ChannelCategory.DataTransferLog,
                                       new List<MessageIdentity> { NORRIRA.IdentityRepository.MessageIdentity.OnDeviceHttpGetLogReport },
                                       OnLogMessage);
                Channel.EquipmentMonitor.Subscribe(ChannelCategory.DataTransferLog,
                                      new List<MessageIdentity> { NORRIRA.IdentityRepository.MessageIdentity.OnDeviceHttpGetVer2LogReport },
                                      OnLogMessageVer2);
                StartDownload();

                // The handlers call SessionContext.Done on a Done report or on cancellation, and
                // this wait depends on that call.
                SessionContext.Wait();
            }
            finally
            {
                Channel.EquipmentMonitor.Unsubscribe(OnLogMessage);
                Channel.EquipmentMonitor.Unsubscribe(OnLogMessageVer2);
                // Still true when the wait ended without a Done or Failed report, for example
                // after cancellation or an exception. A ServiceExecutionException from the stop is
                // swallowed so the stop attempt does not replace the outcome already reached.
                if (downloadInProgress)
                    try
                    {
                        StopDownload();
                    }
                    catch (ServiceExecutionException)
                    {
                    }
            }

            // The totals are the last ones reported, and the URI is rebuilt from the settings URL.
            return new HttpGetSessionResult(new Transfer(new FileSize(totalBytes, Unit.Byte), TimeSpan.FromMilliseconds(downloadTimeMs)),
                                     new Uri(SessionContext.Settings.Url), null);
        }

        private void StartDownload()
        {
            SessionContext.ThrowIfCancelledOrFailed();
            SessionContext.ReportProgress(new ProgressReport(Resources.HttpGetDownloadStarting));

            // The response becomes null if none arrives within CommandTimeout or if it is not a
            // DecodedMessage.
            var response = SendCommandReceiveResponse(new HttpGetStartVer2Request(ContextId, SessionContext.Settings.Url, SessionContext.Settings.Time), CommandTimeout) as DecodedMessage;

            if (response == null)
            {
                SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.Failed)));
                SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.OperationCanceled, Resources.SendCommandFailedGettingResponse));
            }

            // The failure response's optional reason text becomes the error message, together with
            // the response identity value.
            if (response.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HttpGetStartVer2ResponseFailure))
            {
                SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.Failed)));
                SessionContext.ReportErrorAndThrow(
                    new ErrorCause(ErrorCauseIdentity.ApplicationError,
                                   ((OnDeviceHttpGetStartVer2ResponseFailure)response).OptionalReason.utf8String.String,
                                   response.IdentityValue));
            }

            // Any non-null response not identified as a failure is cast to the success type to
            // read the download id.
            downloadInProgress = true;
            downloadId = ((OnDeviceHttpGetStartVer2ResponseSuccess)response).Id;

            Tracer.Write(TraceEventType.Information, "Requested download successful -> received id={0}", downloadId);
        }

        /// <summary>
        /// Only traces a warning when the response is missing or reports a failure, and leaves
        /// downloadInProgress unchanged.
        /// </summary>
        private void StopDownload()
        {
            Tracer.Write(TraceEventType.Information, "Requesting download stop -> id={0}", downloadId);

            DecodedMessage response;
            if ((response = SendCommandReceiveResponse(new HttpGetStopRequest(ContextId, downloadId), CommandTimeout) as DecodedMessage) == null)
            {
                Tracer.Write(TraceEventType.Warning, Resources.SendCommandFailedGettingResponse);
                return;
            }

            if (response.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HttpGetStopResponseFailure))
            {
                Tracer.Write(TraceEventType.Warning, "Terminating download stop request failed: {0}",
                             ((OnDeviceHttpGetStopResponseFailure)response).OptionalReason.utf8String.String);
                return;
            }

            Tracer.Write(TraceEventType.Information, "Requested download stop successfull");
        }

        private void OnLogMessage(Message message)
        {
            // Once the session is cancelled or failed, Done is called for any incoming message so
            // the wait in Start ends.
            if (SessionContext.IsCancelledOrFailed)
            {
                Tracer.Write("PHP HTTP Get - Download cancelled");
                SessionContext.Done();
                return;
            }

            if (!downloadInProgress)
                return;

            var logReport = message as OnDeviceHttpGetLogReport;

            // Skips other message types, reports that fail to decode, and reports for a different
            // download id.
            if (logReport == null || !logReport.TryDecodeMessage() || logReport.Id != downloadId)
                return;

            Tracer.Write("Log report with status {0} and size {1}", logReport.DownloadStatus, logReport.TotalBytes);

            // Totals are copied from every matching report, including in-progress ones, so the
            // result holds the latest values.
            totalBytes = logReport.TotalBytes;
            downloadTimeMs = logReport.DownloadTimeMs;

            // Statuses other than Done and Failed only update the totals.
            switch (logReport.DownloadStatus)
            {
                case DownloadStatus.Done:
                    SessionContext.ReportProgress(new ProgressReport(Resources.HttpGetDownloadSuccessful));
                    downloadInProgress = false;
                    SessionContext.Done();
                    break;
                case DownloadStatus.Failed:
                    SessionContext.ReportProgress(new ProgressReport(Resources.HttpGetDownloadFailed));
                    // Cleared before the error is reported so the finally block in Start does not
                    // send a stop request for a download the device already reported as failed.
                    downloadInProgress = false;

                    SafeReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ApplicationError,
                                       logReport.OptionalReason.utf8String.String,
                                       logReport.IdentityValue));
                    break;
            }
        }

        /// <summary>
        /// Same handling as OnLogMessage, applied to the version-2 log report type.
        /// </summary>
        private void OnLogMessageVer2(Message message)
        {
            if (SessionContext.IsCancelledOrFailed)
            {
                Tracer.Write("PHP HTTP Get - Download cancelled");
                SessionContext.Done();
                return;
            }

            if (!downloadInProgress)
                return;

            var logReport = message as OnDeviceHttpGetVer2LogReport;

            // Same filter as the version-1 handler, written as a positive condition: only a
            // decoded report with the current download id is processed.
            if (logReport != null && logReport.TryDecodeMessage() && logReport.Id == downloadId)
            {
                Tracer.Write("Log report with status {0} and size {1}", logReport.DownloadStatus, logReport.TotalBytes);

                totalBytes = logReport.TotalBytes;
                downloadTimeMs = logReport.DownloadTimeMs;

                switch (logReport.DownloadStatus)
                {
                    case DownloadStatus.Done:
                        SessionContext.ReportProgress(new ProgressReport(Resources.HttpGetDownloadSuccessful));
                        downloadInProgress = false;
                        SessionContext.Done();
                        break;

                    case DownloadStatus.Failed:

                        SessionContext.ReportProgress(new ProgressReport(Resources.HttpGetDownloadFailed));
                        // Cleared before the error is raised so Start does not send a stop request
                        // for this failed download.
                        downloadInProgress = false;
                        SafeReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ApplicationError,
                                           logReport.OptionalReason.utf8String.String,
                                           logReport.IdentityValue));
                        break;
                }
            }
        }
    }
}
