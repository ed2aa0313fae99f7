/*
 * Runs one HTTP POST upload on the device in the same pattern as the GET session. Start subscribes
 * OnLogMessage to HTTP POST log reports, and StartUpload sends the start request with URL,
 * optional proxy, block size, source length and optional time. Start then waits on the session
 * context. OnLogMessage keeps bytes and time from each report carrying the upload id and calls
 * Done on success; on failure it builds the error text from the reported cause. The finally block
 * unsubscribes and stops a still-running upload, and the result pairs the last totals with the
 * configured URL.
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
    ///     Encapsulate a Http Post Session
    /// </summary>
    [CLSCompliant(false)]
    public class HttpPostExecuterSession : BaseExecuterSession<HttpPostSettings, HttpPostSessionResult>
    {
        /// <summary>
        /// Id from the start success answer; it filters log reports and is named in the stop
        /// request.
        /// </summary>
        private long uploadId;

        /// <summary>
        /// True from a successful start until a success or failure report; it gates OnLogMessage
        /// and Start's stop-on-exit.
        /// </summary>
        private bool uploadInProgress;

        /// <summary>
        /// Overwritten by each matching report; zero if none arrives.
        /// </summary>
        private long totalBytes;

        /// <summary>
        /// Holds the report's UploadTimeMs in milliseconds, despite its name.
        /// </summary>
        private long downloadTimeMs;

        /// <summary>
        ///     Maximum amount of time to wait for a command to be honored.
        /// </summary>
        private TimeSpan commandTimeout;

        // It stood nowhere: written from its caller (the HTTP POST executer), as the HTTP GET sessions are made (a
        // command timeout of 30 seconds, as the WebKit GET session takes).
        internal HttpPostExecuterSession(ISessionContext<HttpPostSettings> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId)
        {
            // Used for both start and stop commands unless CommandTimeout is changed before Start.
            this.commandTimeout = TimeSpan.FromSeconds(30);
        }

        internal override HttpPostSessionResult Start()
        {
            try
            {
                // Registered before the upload starts and removed in finally, so the handler never
                // outlives Start.
                this.Channel.EquipmentMonitor.Subscribe(ChannelCategory.Web, new List<MessageIdentity> { NORRIRA.IdentityRepository.MessageIdentity.OnDeviceHttpPostLogReport }, this.OnLogMessage);
                this.StartUpload();
                // Blocks until OnLogMessage calls Done on success, or on a report that arrives
                // after cancellation or failure.
                this.SessionContext.Wait();
            }
            finally
            {
                // Unsubscribing first keeps later reports from touching the totals or the flag
                // while stopping.
                this.Channel.EquipmentMonitor.Unsubscribe(this.OnLogMessage);

                if (this.uploadInProgress)
                {
                    try
                    {
                        // Stop errors are swallowed so they cannot replace an exception already
                        // leaving the try block.
                        this.StopUpload();
                    }
                    catch (ServiceExecutionException)
                    {
                        // Ignore any errors that might be reported here. 
                    }
                }
            }

            // Example: a last report of 500000 bytes and 4000 ms gives a Transfer of 500000 bytes
            // over 4 seconds.
            return new HttpPostSessionResult(new Transfer(new FileSize(this.totalBytes, Unit.Byte), TimeSpan.FromMilliseconds(this.downloadTimeMs)), new Uri(this.SessionContext.Settings.Url));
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

        private void StartUpload()
        {
            this.SessionContext.ThrowIfCancelledOrFailed();
            this.SessionContext.ReportProgress(new ProgressReport(Resources.HttpPostUploadStarting));

            // Stays empty when no proxy is used, and the empty value is passed to the device as
            // is.
            string uploadProxyAddress = string.Empty;

            if (this.SessionContext.Settings.UseProxy)
            {
                var uriBuilder = new UriBuilder(this.SessionContext.Settings.ProxyAddress.ToString());
                // UriBuilder replaces any port given in ProxyAddress with ProxyPort, so the
                // separate port setting always wins.
                uriBuilder.Port = this.SessionContext.Settings.ProxyPort.Port;
                uploadProxyAddress = uriBuilder.ToString();
            }

            // Block size is converted to bytes and cast to int, dropping any fraction; when
            // UseTime is false a zero TimeSpan is sent in place of the configured time.
            DecodedMessage answer = this.SendCommandReceiveResponse(new HttpPostStartRequest(this.ContextId, this.SessionContext.Settings.Url, uploadProxyAddress, (int)this.SessionContext.Settings.BlockSize.ToDouble(Unit.Byte).Value, (int)this.SessionContext.Settings.Source.Length, this.SessionContext.Settings.UseTime ? this.SessionContext.Settings.Time : TimeSpan.FromMilliseconds(0)), this.CommandTimeout) as DecodedMessage;

            // A missing or non-DecodedMessage answer adds a StartRequested progress entry, then is
            // reported as a system error.
            if (answer == null)
            {
                this.SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.StartRequested)));
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.SystemError, Resources.SendCommandFailedGettingResponse));
            }

            // A failure answer is reported as an HTTP service error with the device's reason text
            // and the answer's identity.
            if (answer.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.OnDeviceHttpPostStartResponseFailure))
            {
                this.SessionContext.ReportProgress(new ProgressReport(ExtendsServiceProgress.ShortDescription(ServiceProgress.StartRequested)));
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.HttpServiceError, ((OnDeviceHttpPostStartResponseFailure)answer).OptionalReason.utf8String.String, answer.IdentityValue));
            }

            // Any answer other than the failure identity is taken as success and cast to read the
            // upload id.
            this.uploadInProgress = true;
            this.uploadId = ((OnDeviceHttpPostStartResponseSuccess)answer).Id;

            Tracer.Write(
                TraceEventType.Debug,
                Messages.HTTP_POST_UPLOAD_READY,
                this.uploadId);
        }

        private void StopUpload()
        {
            Tracer.Write(
                TraceEventType.Debug,
                Messages.HTTP_POST_SESSION_STOP,
                this.uploadId);

            // Failures are only traced, never thrown, since this runs from Start's finally block.
            DecodedMessage answer = this.SendCommandReceiveResponse(new HttpPostStopRequest(this.ContextId, this.uploadId), this.CommandTimeout) as DecodedMessage;

            if (answer == null)
            {
                Tracer.Write(TraceEventType.Error, Resources.SendCommandFailedGettingResponse);
                return;
            }

            if (answer.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.OnDeviceHttpPostStopResponseFailure))
            {
                Tracer.Write(TraceEventType.Error, Messages.HTTP_POST_SESSION_STOP_FAILED, ((OnDeviceHttpPostStopResponseFailure)answer).OptionalReason.utf8String.String);
                return;
            }

            Tracer.Write(TraceEventType.Debug, Messages.HTTP_POST_SESSION_STOP_OK);
        }

        private void OnLogMessage(Message message)
        {
            // After cancellation or failure the report is not processed; Done releases Start's
            // wait.
            if (this.SessionContext.IsCancelledOrFailed)
            {
                Tracer.Write(TraceCategory.Event, TraceEventType.Critical, "Completion event already reported");
                this.SessionContext.Done();
                return;
            }

            // Reports before a successful start or after a final status are ignored.
            if (!this.uploadInProgress)
            {
                return;
            }

            var report = message as OnDeviceHttpPostLogReport;

            // Check message type and protocol error
            if (report == null || !report.TryDecodeMessage())
            {
                return;
            }

            // Make sure the log report is for our instance
            if (report.Id != this.uploadId)
            {
                return;
            }

            Tracer.Write(TraceCategory.Services, TraceEventType.Debug, Messages.HTTP_POST_STATUS, report.UploadStatus, report.TotalBytes);

            // UploadTimeMs goes into downloadTimeMs; both totals come from the most recent
            // matching report.
            this.totalBytes = report.TotalBytes;
            this.downloadTimeMs = report.UploadTimeMs;

            // Statuses other than Success and Fail only update the totals, and the wait continues.
            switch (report.UploadStatus)
            {
                case DownloadStatus.Success:
                    this.SessionContext.ReportProgress(new ProgressReport(Resources.HttpPostUploadSuccessful));
                    this.uploadInProgress = false;
                    this.SessionContext.Done();
                    break;

                case DownloadStatus.Fail:
                    this.SessionContext.ReportProgress(new ProgressReport(Resources.HttpPostUploadFailed));
                    // Cleared before reporting, so the finally block sends no stop for an upload
                    // the device already ended.
                    this.uploadInProgress = false;

                    string errorMessage;
                    // Known causes prefix a resource text to the device's reason, for example the
                    // delivery-failure text followed by the reason. Any other cause uses the
                    // reason alone.
                    switch (report.HttpServiceErrorCause)
                    {
                        case HttpServiceErrorCause.FailedToDelivery:
                            errorMessage = Resources.HttpPostFailedToDelivery + report.OptionalReason.utf8String.String;
                            break;
                        case HttpServiceErrorCause.HTTPError:
                            errorMessage = Resources.HttpError + report.OptionalReason.utf8String.String;
                            break;
                        default:
                            errorMessage = report.OptionalReason.utf8String.String;
                            break;
                    }

                    // The composed text goes out with the report's identity as an HTTP service
                    // error.
                    this.SafeReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.HttpServiceError, errorMessage, report.IdentityValue));
                    break;
            }
        }
    }
}
