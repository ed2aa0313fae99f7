/*
 * Runs one HTTP GET browse on the device and turns its log reports into a transfer result. Start
 * subscribes OnLogMessage to the web channel's HTTP GET log reports, sends the start request
 * through StartBrowse, then waits on the session context. OnLogMessage keeps the byte count and
 * time from each report that carries the browse id. On a success report it calls Done, and on a
 * failure report it reports an error. However the wait ends, the finally block unsubscribes and,
 * if the browse is still marked in progress, sends a stop request before the result is built from
 * the last recorded totals and the configured URL.
 */
namespace NORRIRA.Equipment.OnDevice.Executers.Http
{
    using System;
    using System.Collections.Generic;
    using Business;
    using Core.Synchronization;
    using Core.Trace;
    using DataModel;
    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.OnDeviceHttp;
    using IdentityRepository;
    using NORRIRA.Equipment.OnDevice.Messages.Http.Requests;
    using Properties;
    using ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    /// <summary>
    ///     Encapsulate a HTTPGET Session
    /// </summary>
    [CLSCompliant(false)]
    public class HttpGetWebKitExecuterSession : BaseExecuterSession<HttpGetSettings, HttpGetSessionResult>
    {
        /// <summary>
        /// Id the device returned in the start success answer; log reports with any other id are
        /// ignored, and the stop request names this id.
        /// </summary>
        private long browseId;

        /// <summary>
        /// Set only after a successful start and cleared by a success or failure report; it gates
        /// OnLogMessage and decides whether Start's finally block sends a stop request.
        /// </summary>
        private bool browseInProgress;

        /// <summary>
        /// Overwritten by each matching log report; if none arrives it stays zero, so the result
        /// then shows zero bytes.
        /// </summary>
        private long totalBytes;

        /// <summary>
        /// Download time in milliseconds from the latest matching report; zero if no report
        /// arrived.
        /// </summary>
        private long browseTimeMs;

        /// <summary>
        ///     Maximum amount of time to wait for a command to be honored.
        /// </summary>
        private TimeSpan commandTimeout;

        internal HttpGetWebKitExecuterSession(ISessionContext<HttpGetSettings> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId)
        {
            Tracer.Write(Messages.HTTP_GET_SESSION_START, this.SessionContext.SessionIdentity, this.ContextId);
            // Default used by both the start and stop commands; code in the same assembly can
            // change it through CommandTimeout before calling Start.
            this.CommandTimeout = TimeSpan.FromSeconds(30);
        }

        internal override HttpGetSessionResult Start()
        {
            try
            {
                // The handler is registered before the browse starts and removed in finally, so it
                // is never left attached after Start returns or throws.
                this.Channel.EquipmentMonitor.Subscribe(ChannelCategory.Web, new List<MessageIdentity> { NORRIRA.IdentityRepository.MessageIdentity.OnDeviceHttpGetLogReport }, this.OnLogMessage);
                this.StartBrowse();
                // Blocks while the browse runs; OnLogMessage calls Done on a success report, or
                // when the context is already cancelled or failed.
                this.SessionContext.Wait();
            }
            finally
            {
                // Unsubscribing first keeps later reports from changing the totals or the
                // in-progress flag while the stop request is in flight.
                this.Channel.EquipmentMonitor.Unsubscribe(this.OnLogMessage);

                // Still true here means the start succeeded but neither a success nor a failure
                // report arrived to clear the flag.
                if (this.browseInProgress)
                {
                    try
                    {
                        // A ServiceExecutionException from stopping is swallowed so it does not
                        // replace an exception already leaving the try block.
                        this.StopBrowse();
                    }
                    catch (ServiceExecutionException)
                    {
                        // Ignore any errors that might be reported here. 
                    }
                }
            }

            // Example: a last report of 1048576 bytes and 2000 ms gives a Transfer of 1048576
            // bytes over 2 seconds, paired with the settings URL parsed as a Uri.
            return new HttpGetSessionResult(new Transfer(new FileSize(this.totalBytes, Unit.Byte), TimeSpan.FromMilliseconds(this.browseTimeMs)), new Uri(this.SessionContext.Settings.Url), null);
        }

        internal TimeSpan CommandTimeout
        {
            get
            {
                return this.commandTimeout;
            }
            set
            {
                this.commandTimeout = value;
            }
        }

        private void StartBrowse()
        {
            // Refuses to start when the context is already cancelled or failed.
            this.SessionContext.ThrowIfCancelledOrFailed();
            this.SessionContext.ReportProgress(new ProgressReport(Resources.HttpGetDownloadStarting));

            // The response is cast with as, so a response that is not a DecodedMessage is handled
            // the same way as no response.
            DecodedMessage answer = this.SendCommandReceiveResponse(new HttpGetStartVer2Request(this.ContextId, this.SessionContext.Settings.Url, this.SessionContext.Settings.Time), this.CommandTimeout) as DecodedMessage;

            // A missing answer adds a StartRequested progress entry and is then reported as a
            // system error.
            if (answer == null)
            {
                this.SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.StartRequested)));
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.SystemError, Resources.SendCommandFailedGettingResponse));
            }

            // A failure answer is reported as an HTTP service error carrying the device's reason
            // text and the answer's message identity.
            if (answer.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HttpGetStartVer2ResponseFailure))
            {
                this.SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.StartRequested)));
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.HttpServiceError, ((OnDeviceHttpGetStartVer2ResponseFailure)answer).OptionalReason.utf8String.String, answer.IdentityValue));
            }

            // Any answer that is not the failure identity is taken as success and cast to read the
            // browse id.
            this.browseInProgress = true;
            this.browseId = ((OnDeviceHttpGetStartVer2ResponseSuccess)answer).Id;

            Tracer.Write(
                TraceEventType.Debug,
                Messages.HTTP_GET_BROWSE_READY,
                this.browseId);
        }

        private void StopBrowse()
        {
            Tracer.Write(TraceEventType.Debug, Messages.HTTPGET_SESSION_STOP, this.browseId);

            // Failures here are only traced, never thrown, since this runs from Start's finally
            // block.
            DecodedMessage answer = this.SendCommandReceiveResponse(new HttpGetStopRequest(this.ContextId, this.browseId), this.CommandTimeout) as DecodedMessage;

            if (answer == null)
            {
                Tracer.Write(TraceCategory.Services, TraceEventType.Error, Resources.SendCommandFailedGettingResponse);
                return;
            }

            if (answer.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HttpGetStopResponseFailure))
            {
                Tracer.Write(TraceCategory.Services, TraceEventType.Error, Messages.HTTPGET_SESSION_STOP_FAILED, ((OnDeviceHttpGetStopResponseFailure)answer).OptionalReason.utf8String.String);
                return;
            }

            Tracer.Write(TraceEventType.Debug, Messages.HTTPGET_SESSION_STOP_OK);
        }

        private void OnLogMessage(Message message)
        {
            // Once the context is cancelled or failed, the report is not processed; Done releases
            // Start's wait instead.
            if (this.SessionContext.IsCancelledOrFailed)
            {
                Tracer.Write(TraceCategory.Event, TraceEventType.Critical, "Completion event already reported");
                this.SessionContext.Done();
                return;
            }

            // Reports arriving before the start succeeds, or after a final status, are ignored.
            if (!this.browseInProgress)
            {
                return;
            }

            var report = message as OnDeviceHttpGetVer2LogReport;

            // Check message type and protocol error
            if (report == null || !report.TryDecodeMessage())
            {
                return;
            }

            // Reports for other browse ids are dropped.
            if (report.Id != this.browseId)
            {
                return;
            }

            Tracer.Write(TraceCategory.Services, TraceEventType.Debug, Messages.HTTPGET_DOWNLOAD_STATUS, report.DownloadStatus, report.TotalBytes);

            this.totalBytes = report.TotalBytes;
            this.browseTimeMs = report.DownloadTimeMs;

            // Statuses other than Success and Fail only update the totals, and the session keeps
            // waiting.
            switch (report.DownloadStatus)
            {
                case DownloadStatus.Success:
                    this.SessionContext.ReportProgress(new ProgressReport(Resources.HttpGetDownloadSuccessful));
                    this.browseInProgress = false;
                    this.SessionContext.Done();
                    break;

                case DownloadStatus.Fail:
                    this.SessionContext.ReportProgress(new ProgressReport(Resources.HttpGetDownloadFailed));
                    // Clearing the flag before reporting means Start's finally block sends no stop
                    // request for a browse the device already ended.
                    this.browseInProgress = false;
                    this.SafeReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.HttpServiceError, report.OptionalReason.utf8String.String, report.IdentityValue));
                    break;
            }
        }
    }
}
