/*
 * Runs one FTP download on the device and blocks until it ends, turning the device's log reports
 * into a transfer result. Start subscribes OnLogMessage to download log reports, sends the FTP
 * configuration, sends the start command and then waits on the session context. OnLogMessage
 * filters reports by the download ID that StartDownload stored. It records bytes and time, and on
 * Success calls SessionContext.Done. The downloadInProgress flag is shared by both paths:
 * StartDownload sets it, a final Success or Failed report clears it, and while it stays set the
 * finally block in Start sends a stop command.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.OnDevice.Configuration;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceFtp;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.OnDevice.Messages.Ftp.Requests;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.OnDevice.Executers.Ftp
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    /// <summary>
    /// The FtpDownloadExecuterSession start the ftp download.
    /// It sends a FtpDownloadStart command to SDK and validates the response,
    /// then listens to the download log reports.
    /// </summary>
    [CLSCompliant(false)]
    public class FtpDownloadExecuterSession : BaseExecuterSession<FtpDownloadSettings, FtpDownloadSessionResult>
    {
        #region Fields

        /// <summary>
        /// Device-assigned ID from the start response, used to pick this download's log reports and
        /// to address the stop request.
        /// </summary>
        private long downloadId;
        /// <summary>
        /// True from a successful start until a Success or Failed log report. While true, Start
        /// sends a stop command on exit.
        /// </summary>
        private bool downloadInProgress;
        /// <summary>
        /// Byte count and elapsed time from the latest matching log report. They stay 0 if no
        /// report arrived, so the result then shows an empty transfer.
        /// </summary>
        private long totalBytes;
        private long downloadTimeMs;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Constructs an instance of FtpDownloadExecuterSession class
        /// </summary>
        /// <param name="sessionContext">
        /// An instance of session context.
        /// </param>
        /// <param name="channel">
        /// channel to send command and data etc, should be current channel.
        /// </param>
        /// <param name="contextId">
        /// SDK context ID.
        /// </param>
        internal FtpDownloadExecuterSession(
            ISessionContext<FtpDownloadSettings> sessionContext,
            IOnDeviceChannel channel,
            ushort contextId)
            : base(sessionContext, channel, contextId)
        {
            Tracer.Write("Ftp download session {0} created on context {1}", this.SessionContext.SessionIdentity, this.ContextId);
            // Default wait for each of the configuration, start and stop command responses.
            this.CommandTimeout = TimeSpan.FromSeconds(10);
        }

        #endregion

        #region Internal Properties

        /// <summary>
        /// Gets or sets Command timeout
        /// </summary>
        internal TimeSpan CommandTimeout { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Start Ftp Download.
        /// </summary>
        /// <returns>
        /// The results of Ftp Download.
        /// </returns>
        internal override NORRIRA.Services.FtpDownloadSessionResult Start()
        {
            try
            {
                // Subscribing before any command is sent means log reports that follow the start
                // response already reach OnLogMessage.
                Channel.EquipmentMonitor.Subscribe(
                    ChannelCategory.Ftp,
                     new List<MessageIdentity> { MessageIdentity.OnDeviceFtpDownloadLogReport },
                                                   this.OnLogMessage);

                // Configuration is sent before the start command, so the download runs with these
                // socket and buffer settings.
                this.SetFtpConfiguration();
                this.StartDownload();
                // OnLogMessage calls SessionContext.Done when a Success report arrives, or when
                // any message arrives after the context is cancelled or failed.
                this.SessionContext.Wait();
            }
            finally
            {
                // Unsubscribing first keeps late log reports from changing the totals while the
                // stop command is handled.
                Channel.EquipmentMonitor.Unsubscribe(this.OnLogMessage);

                // Still true when the wait ended without a final Success or Failed report, for
                // example after cancellation, so the device transfer is stopped here.
                if (this.downloadInProgress)
                {
                    try
                    {
                        // Stop errors of this type are swallowed, so an exception already leaving
                        // the try block, or the result below, is not replaced.
                        this.StopDownload();
                    }
                    catch (ServiceExecutionException)
                    {
                        // If not successful in closing try anyway
                    }
                }
            }

            // Built from the last log report's values. For example, 1048576 bytes and 2000 ms give
            // a 1 MiB transfer over 2 seconds.
            return new FtpDownloadSessionResult(
                new Transfer(new FileSize(this.totalBytes, Unit.Byte), TimeSpan.FromMilliseconds(this.downloadTimeMs)),
                this.SessionContext.Settings.Source);
        }

        /// <summary>
        /// Set Ftp Configuration.
        /// </summary>
        private void SetFtpConfiguration()
        {
            // Settings are read again on every call rather than cached.
            var onDeviceFtpConfigurationSection = OnDeviceFtpConfigurationSection.CreateConfigurationSection();

            var response =
                this.SendCommandReceiveResponse(
                    new SetFtpConfigurationRequest(
                    this.ContextId,
                    onDeviceFtpConfigurationSection.RunWithoutSniffer,
                    onDeviceFtpConfigurationSection.SocketTimeout,
                    onDeviceFtpConfigurationSection.ReceiveBufferSize,
                    onDeviceFtpConfigurationSection.SendBufferSize),
                this.CommandTimeout) as DecodedMessage;

            if ((response == null) || response.IsMessage(MessageIdentity.OnDeviceFtpGeneralResponseSuccess))
            {
                Tracer.Write(TraceEventType.Information, "Ftp configuration sent to device");
            }
        }

        /// <summary>
        /// Start downloading the file on SDK.
        /// </summary>
        private void StartDownload()
        {
            // Checked first so no start command is sent for a session that is already cancelled or
            // failed.
            this.SessionContext.ThrowIfCancelledOrFailed();

            this.SessionContext.ReportProgress(new Core.Synchronization.ProgressReport(Equipment.OnDevice.Properties.Resources.FtpDownloadStarting));

            // The local data port is only sent in SdkAuto firewall mode and is 0 otherwise. The
            // time limit is zero when UseTime is false.
            var response =
                this.SendCommandReceiveResponse(
                    new FtpDownloadStartRequest(
                    this.ContextId,
                    this.GenerateSourceFileString(),
                    this.SessionContext.Settings.TargetFile,
                    (int)this.SessionContext.Settings.FirewallMode,
                    this.SessionContext.Settings.FirewallMode == FtpFirewallMode.SdkAuto ?
                         ((int)this.SessionContext.Settings.LocalDataPort.Port) : 0,
                    this.SessionContext.Settings.Account,
                    this.SessionContext.Settings.UseTime ? this.SessionContext.Settings.Time : TimeSpan.FromMilliseconds(0),  //time
                    this.SessionContext.Settings.MaxIdleTime),
                this.CommandTimeout)
                as DecodedMessage;

            // No response within CommandTimeout is reported as a failed equipment command, with
            // progress first marked as failed.
            if (response == null)
            {
                this.SessionContext.ReportProgress(new Core.Synchronization.ProgressReport(ServiceProgress.Failed.ShortDescription()));
                this.SessionContext.ReportErrorAndThrow(
                    new ErrorCause(
                        ErrorCauseIdentity.EquipmentCommandFailed,
                        Resources.SendCommandFailedGettingResponse));
            }

            // A failure response is reported with the device's own error text and the response
            // identity value.
            if (response.IsMessage(MessageIdentity.OnDeviceFtpDownloadStartResponseFailure))
            {
                SessionContext.ReportProgress(new Core.Synchronization.ProgressReport(ServiceProgress.Failed.ShortDescription()));
                this.SessionContext.ReportErrorAndThrow(
                    new ErrorCause(
                        ErrorCauseIdentity.EquipmentError,
                        ((OnDeviceFtpDownloadStartResponseFailure)response).OptionalErrorDetails.utf8String.String,
                        response.IdentityValue));
            }

            // The flag is set before the ID is read, so the cleanup in Start covers the download
            // from here on.
            this.downloadInProgress = true;
            this.downloadId = ((OnDeviceFtpDownloadStartResponseSuccess)response).Id;
            Tracer.Write(TraceEventType.Information, String.Format("Ftp download successfully started with ID {0}", this.downloadId));
        }

        /// <summary>
        /// Generate source file path 
        /// </summary>
        /// <returns>
        /// Source file path.
        /// </returns>
        private string GenerateSourceFileString()
        {
            string userId = string.Empty;
            string tracedUserId = string.Empty;
            if (((this.SessionContext.Settings.UserName.Length > 0) || (this.SessionContext.Settings.Password.Length > 0)))
            {
                userId = this.SessionContext.Settings.UserName + ":" + this.SessionContext.Settings.Password + "@";
                tracedUserId = this.SessionContext.Settings.UserName + ":" + "****" + "@";
            }

            Tracer.Write(
                  string.Format(
                      CultureInfo.InvariantCulture,
                       "ftp://{0}{1}:{2}/{3}",
                       tracedUserId,
                       this.SessionContext.Settings.ServerAddress.Address,
                       this.SessionContext.Settings.ServerPort.Port,
                       this.SessionContext.Settings.SourceFile));

            // Built with the same format as the trace line, but carries the real credentials that
            // are sent to the device.
            return
                string.Format(
                    CultureInfo.InvariantCulture,
                    "ftp://{0}{1}:{2}/{3}",
                    userId,
                    this.SessionContext.Settings.ServerAddress.Address,
                    this.SessionContext.Settings.ServerPort.Port,
                    this.SessionContext.Settings.SourceFile);
        }

        /// <summary>
        /// Stop Ftp downloading
        /// </summary>
        private void StopDownload()
        {
            Tracer.Write(TraceEventType.Information, String.Format("Closing ftp download with ID {0}", this.downloadId));

            DecodedMessage response;

            // Uses the ID saved by StartDownload, so it only applies once a start response has
            // been decoded.
            response = this.SendCommandReceiveResponse(new FtpDownloadStopRequest(this.ContextId, this.downloadId), this.CommandTimeout) as DecodedMessage;

            // A missing response is only traced and does not throw, so cleanup in Start's finally
            // block always runs to the end.
            if (response == null)
            {
                Tracer.Write(TraceEventType.Error, Resources.SendCommandFailedGettingResponse);
                return;
            }

            if (response.IsMessage(MessageIdentity.OnDeviceFtpDownloadStopResponseFailure) == false)
            {
                Tracer.Write(TraceEventType.Information, "Unsuccessful download stop response");
                return;
            }

            Tracer.Write(TraceEventType.Error, String.Format("Unsuccessful stop ftp download, error: {0}", ((OnDeviceFtpDownloadStopResponseFailure)response).OptionalErrorDetails.utf8String.String));
        }

        /// <summary>
        /// Handler for log messages response from SDK
        /// </summary>
        /// <param name="message">
        /// Log Message
        /// </param>
        private void OnLogMessage(NORRIRA.DataModel.Message message)
        {
            // Checked before the message type, so any message delivered after cancellation or
            // failure releases the wait in Start.
            if (this.SessionContext.IsCancelledOrFailed)
            {
                Tracer.Write(TraceCategory.Ftp, TraceEventType.Verbose, "Ftp download cancelled on device");
                this.SessionContext.Done();
                return;
            }

            // Reports are ignored before the start succeeds and after a final Success or Failed
            // report.
            if (this.downloadInProgress == false)
            {
                return;
            }

            var logMessage = message as OnDeviceFtpDownloadLogReport;

            // Skips other message types, reports that fail to decode, and reports for a different
            // download ID on the same monitor.
            if (logMessage == null || !logMessage.TryDecodeMessage() || logMessage.Id != this.downloadId)
            {
                return;
            }

            Tracer.Write(TraceCategory.OnDevice, TraceEventType.Information, "Got download log report, status: {0}, bytes: {1}", logMessage.DownloadStatus, logMessage.TotalBytes);
            // Each matching report overwrites both values, so Start returns the figures from the
            // last one. DownloadTime is later read as milliseconds.
            this.totalBytes = logMessage.TotalBytes;
            this.downloadTimeMs = logMessage.DownloadTime;

            FtpStatus ftpStatus = logMessage.DownloadStatus;

            // Any status other than Success or Failed only updates the totals and keeps the
            // session waiting.
            switch (ftpStatus)
            {
                case FtpStatus.Success:
                    {
                        this.SessionContext.ReportProgress(new Core.Synchronization.ProgressReport(Equipment.OnDevice.Properties.Resources.FtpDownloadSuccessful));
                        // Cleared so Start's finally block does not send a stop for a download the
                        // device already finished.
                        this.downloadInProgress = false;
                        this.SessionContext.Done();
                        return;
                    }

                case FtpStatus.Failed:
                    {
                        this.SessionContext.ReportProgress(new Core.Synchronization.ProgressReport(Equipment.OnDevice.Properties.Resources.FtpDownloadFailed));
                        this.downloadInProgress = false;

                        // Falls back to the raw device details when the error code is not listed
                        // below. For example, UnknownHost with details "srv" gives "Unknown host:
                        // srv".
                        string sError = logMessage.OptionalErrorDetails.utf8String.String;

                        switch (logMessage.ErrorCode)
                        {
                            case FtpServiceErrorCause.UnknownHost:
                                sError = "Unknown host: " + logMessage.OptionalErrorDetails.utf8String.String;
                                break;

                            case FtpServiceErrorCause.FtpFailedConnection:
                                sError = "Connection failed: " + logMessage.OptionalErrorDetails.utf8String.String;
                                break;

                            case FtpServiceErrorCause.FtpUserLogonFailure:
                                sError = "User logon failed: " + logMessage.OptionalErrorDetails.utf8String.String;
                                break;

                            case FtpServiceErrorCause.FtpWrongIpAddressFormat:
                                sError = "Wrong IP address format: " + logMessage.OptionalErrorDetails.utf8String.String;
                                break;

                            case FtpServiceErrorCause.FtpFailedFileIo:
                                sError = "File I/O failed: " + logMessage.OptionalErrorDetails.utf8String.String;
                                break;

                            case FtpServiceErrorCause.NoPermissionToCreateFile:
                                sError = "No permission to create file: " + logMessage.OptionalErrorDetails.utf8String.String;
                                break;

                            case FtpServiceErrorCause.FileAlreadyExist:
                                sError = "File already exists: " + logMessage.OptionalErrorDetails.utf8String.String;
                                break;
                        }

                        // The composed text and the report's identity value form the error cause,
                        // marked as an equipment error.
                        this.SafeReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.EquipmentError, sError, logMessage.IdentityValue));
                        return;
                    }
            }
        }

        #endregion
    }
}
