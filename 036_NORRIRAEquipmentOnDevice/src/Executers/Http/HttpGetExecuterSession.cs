/*
 * Runs one HTTP GET download on the device and waits for it to finish. Start subscribes to device
 * log reports, sends the start request through StartDownload, then blocks on the session context
 * until OnLogMessage calls Done or the wait times out. StartDownload stores the device's download
 * id and sets downloadInProgress. OnLogMessage reads both to pick out reports for this download
 * and copies their byte count and elapsed time into fields. On exit Start unsubscribes, stops any
 * download still marked in progress, and builds the result from those fields.
 */
namespace NORRIRA.Equipment.OnDevice.Executers.Http
{
    using System;
    using Business;
    using Core.Synchronization;
    using Core.Trace;
    using DataModel;
    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.OnDeviceHttp;
    using Equipment.Framework;
    using Equipment.OnDevice.Messages.Http.Requests;
    using Equipment.OnDevice.Properties;
    using IdentityRepository;
    using NORRIRA.Equipment.OnDevice.Messages;
    using ServiceModel;
    using Services;
    using Services.Settings;

    [CLSCompliant(false)]
    public class HttpGetExecuterSession : BaseExecuterSession<HttpGetSettings, HttpGetSessionResult>
    {
        /// <summary>
        /// Id returned in the start success response; log reports carrying another id are ignored.
        /// </summary>
        private long downloadId;
        /// <summary>
        /// True from a successful start until a Success or Error report arrives; decides whether
        /// Start sends a stop request on exit.
        /// </summary>
        private bool downloadInProgress;
        /// <summary>
        /// Byte count and time from the latest matching log report; both stay zero if none arrived.
        /// </summary>
        private long totalBytes;
        private long downloadTimeMs;

        internal HttpGetExecuterSession(ISessionContext<HttpGetSettings> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId)
        {
            Tracer.Write(TraceEventType.Information,
                "HTTP GET session. Session Id: {0} .Context Id: {1}.",
                this.SessionContext.SessionIdentity,
                this.ContextId);
            // Applies to the start and stop requests only, not to the wait for the download
            // itself.
            this.CommandTimeout = TimeSpan.FromSeconds(10);
        }

        internal override HttpGetSessionResult Start()
        {
            try
            {
                this.Channel.EquipmentMonitor.Subscribe(ChannelCategory.OnDevice, new[] { NORRIRA.IdentityRepository.MessageIdentity.OnDeviceHttpGetLogReport }, this.OnLogMessage);
                this.StartDownload();

                // With UseTime set, the wait is bounded by Settings.Time; otherwise the overload
                // without a limit is used. A false result is treated as a timeout.
                if (!(this.SessionContext.Settings.UseTime ? this.SessionContext.Wait(this.SessionContext.Settings.Time) : this.SessionContext.Wait()))
                {
                    this.SessionContext.ReportProgress(new ProgressReport(ServiceProgress.Timeout.ShortDescription()));
                    this.SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.Timeout, Resources.HttpGetDownloadTimedOut));
                }
            }
            finally
            {
                // Stop Monitoring
                Channel.EquipmentMonitor.Unsubscribe(this.OnLogMessage);

                // Still true after a timeout, a cancel, or an exception thrown before any Success
                // or Error report, so the device is told to stop. A ServiceExecutionException from
                // the stop is swallowed so that it does not replace the exception already leaving
                // Start.
                if (this.downloadInProgress)
                {
                    try
                    {
                        this.StopDownload();
                    }
                    catch (ServiceExecutionException)
                    {
                    }
                }
            }

            return new HttpGetSessionResult(
                new Transfer(new FileSize(this.totalBytes, Unit.Byte), TimeSpan.FromMilliseconds(this.downloadTimeMs)),
                new Uri(this.SessionContext.Settings.Url),
                null);
        }

        internal TimeSpan CommandTimeout { get; set; }

        private void StartDownload()
        {
            // Checked before anything is sent, so a cancelled session does not start a download.
            this.SessionContext.ThrowIfCancelledOrFailed();

            this.SessionContext.ReportProgress(new ProgressReport(Resources.HttpGetDownloadStarting));

            var response = SendCommandReceiveResponse(
                new HttpGetStartRequest(this.ContextId, this.SessionContext.Settings.Url),
                this.CommandTimeout) as DecodedMessage;

            // A reply that is missing or is not a DecodedMessage, and a device failure reply, both
            // report Failed progress and throw; only the remaining replies are cast to the success
            // type.
            if (response == null)
            {
                this.SessionContext.ReportProgress(new ProgressReport(ServiceProgress.Failed.ShortDescription()));
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.OnDeviceFailureResponse, Resources.SendCommandFailedGettingResponse));
            }

            if (response.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HttpGetStartResponseFailure))
            {
                this.SessionContext.ReportProgress(new ProgressReport(ServiceProgress.Failed.ShortDescription()));
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.EquipmentError, ((OnDeviceHttpGetStartResponseFailure)response).OptionalReason.utf8String.String, response.IdentityValue));
            }

            this.downloadInProgress = true;
            this.downloadId = ((OnDeviceHttpGetStartResponseSuccess)response).Id;

            Tracer.Write(TraceEventType.Information, "HTTP GET downloadId: {0}.", this.downloadId);
        }

        private void StopDownload()
        {
            Tracer.Write(TraceEventType.Information, "HTTP GET stopping downloadId: {0}.", this.downloadId);
            // The outcome is only traced; this method raises nothing itself on a failure reply.
            var response = SendCommandReceiveResponse(new HttpGetStopRequest(this.ContextId, this.downloadId), this.CommandTimeout) as DecodedMessage;

            if (response == null)
            {
                Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Equipment, TraceEventType.Error, Resources.SendCommandFailedGettingResponse);
            }
            else
            {
                if (response.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HttpGetStopResponseFailure))
                {
                    Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Equipment, TraceEventType.Error, "HTTP GET failed to stop download due to: {0}.", ((OnDeviceHttpGetStopResponseFailure)response).OptionalReason.utf8String.String);
                }
                else
                {
                    Tracer.Write(TraceEventType.Information, "HTTP GET stopped successfully.");
                }
            }
        }

        private void OnLogMessage(Message message)
        {
            // Calling Done releases the wait in Start, so the cancelled or failed session returns
            // promptly.
            if (this.SessionContext.IsCancelledOrFailed)
            {
                Tracer.Write("HTTP GET session is cancelled or failed.");
                this.SessionContext.Done();
                return;
            }

            // Ignores reports that arrive before the start succeeded or after Success or Error
            // ended the download.
            if (!this.downloadInProgress)
            {
                return;
            }

            var logReport = message as OnDeviceHttpGetLogReport;

            if (logReport == null)
            {
                return;
            }

            if (logReport.TryDecodeMessage() && logReport.Id == this.downloadId)
            {
                Tracer.Write(
                    "HTTP GET Current Status: {0}, TotalBytes: {1}.",
                    logReport.DownloadStatus,
                    logReport.TotalBytes);

                // Every matching report, whatever its status, overwrites the totals, so the result
                // reflects the last one received.
                this.totalBytes = logReport.TotalBytes;
                this.downloadTimeMs = logReport.DownloadTimeMs;

                switch (logReport.DownloadStatus)
                {
                    case DownloadStatus.Error:
                        this.SessionContext.ReportProgress(new ProgressReport(Resources.HttpGetDownloadFailed));
                        break;
                    case DownloadStatus.Success:
                        this.SessionContext.ReportProgress(new ProgressReport(Resources.HttpGetDownloadSuccessful));
                        this.downloadInProgress = false;
                        this.SessionContext.Done();
                        return;
                    // Other statuses only update the totals and keep the session waiting.
                    default:
                        return;
                }

                // Reached only for Error. Clearing the flag first keeps Start from sending a stop
                // for a download the device has already ended.
                this.downloadInProgress = false;
                this.SafeReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.EquipmentError, logReport.OptionalReason.utf8String.String, logReport.IdentityValue));
            }
        }
    }
}
