/*
 * Runs one FTP upload on the device over an on-device channel and returns the byte count and
 * duration that the device reports. Start subscribes to upload log reports, sends the FTP
 * configuration, sends the upload start request, then waits on the session context until the log
 * handler ends it. OnLogMessage runs as the monitor's callback and shares uploadId,
 * uploadInProgress, totalBytes and uploadTimeMs with Start. The finally block in Start
 * unsubscribes and, while the upload is still marked in progress, sends a stop request whose
 * failures are only traced.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceFtp;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.OnDevice.Configuration;
using NORRIRA.Equipment.OnDevice.Messages.Ftp.Requests;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.OnDevice.Executers.Ftp
{
    /// <summary>
    /// Implements the FTP upload server execute behaviour.
    /// </summary>
    [CLSCompliant( false )]
    public class FtpUploadExecuterSession : BaseExecuterSession<FtpUploadSettings, FtpUploadSessionResult>
    {
        #region Constructor
        /// <summary>
        /// This constructor can be used to interpret the settings of a session
        /// at a later time.
        /// </summary>
        /// <param name="sessionContext">Description of the session.</param>
        /// <param name="channel"/>
        /// <param name="contextId">Identity of context to use.</param>
        internal FtpUploadExecuterSession( ISessionContext<FtpUploadSettings> sessionContext, IOnDeviceChannel channel, ushort contextId ) :
            base( sessionContext, channel, contextId )
        {
            // This timeout applies to each request/response exchange the session makes:
            // configuration, start and stop.
            CommandTimeout = TimeSpan.FromSeconds( 30.0 );
            Tracer.Write( "Created FtpUploadExecuterSession, sessionIdentity = {0}, exeCtxId = {1}.",
                SessionContext.SessionIdentity, ContextId );
        }
        #endregion

        #region public members
        internal override FtpUploadSessionResult Start()
        {
            try
            {
                // The subscription is made before the start request, so a log report that arrives
                // soon after the start response can still reach OnLogMessage. The handler ignores
                // reports until uploadInProgress is set.
                this.Channel.EquipmentMonitor.Subscribe( ChannelCategory.OnDevice,
                    new List<MessageIdentity> { NORRIRA.IdentityRepository.MessageIdentity.OnDeviceFtpUploadLogReport }, OnLogMessage );

                // set transfer buffer sizes and socket time outs (to use on supported platforms), before starting the FTP upload process
                SetFtpConfiguration();

                // When StartUpload reports an error and throws, the wait below is skipped and only
                // the finally block runs.
                StartUpload();

                // Wait until OnLogMessage indicates that upload is done.
                SessionContext.Wait();
            }
            finally
            {
                // Unsubscribing first stops further log reports from changing the shared fields
                // while the stop request runs and the result is built.
                Channel.EquipmentMonitor.Unsubscribe( OnLogMessage );

                // This is true only when the start succeeded but neither an Ok nor a Failed report
                // has cleared it, for example after a cancellation. In that case the device is
                // told to stop the upload that is still running.
                if ( uploadInProgress )
                {
                    try
                    {
                        // Errors are swallowed here so that a failed stop does not replace the
                        // exception or result of the upload itself.
                        StopUpload();
                    }
                    catch ( ServiceExecutionException )
                    {
                        // Ignore errors while stopping an upload.
                    }
                }
            }

            // totalBytes and uploadTimeMs hold the values from the last matching log report and
            // stay 0 if none arrived. For example, a report of 1048576 bytes and 2000 ms gives a
            // transfer of 1048576 bytes over 2 seconds.
            return new FtpUploadSessionResult( new Transfer( new FileSize( totalBytes, Unit.Byte ), TimeSpan.FromMilliseconds( uploadTimeMs ) ),
                SessionContext.Settings.Target );
        }

        /// <summary>
        /// The constructor sets this to 30 seconds; the internal setter lets other code in the
        /// assembly change the timeout for each command.
        /// </summary>
        internal TimeSpan CommandTimeout
        {
            get
            {
                return commandTimeout;
            }
            set
            {
                commandTimeout = value;
            }
        }
        #endregion

        #region private members
        /// <summary>
        /// Reads the on-device FTP configuration section (sniffer flag, socket timeout, receive and
        /// send buffer sizes) and sends it for the current context.
        /// </summary>
        private void SetFtpConfiguration()
        {
            //read configuration section
            OnDeviceFtpConfigurationSection onDeviceFtpConfigurationSection = OnDeviceFtpConfigurationSection.CreateConfigurationSection();

            // send configuration settings request
            DecodedMessage response = SendCommandReceiveResponse(
                new SetFtpConfigurationRequest(ContextId,
                                               onDeviceFtpConfigurationSection.RunWithoutSniffer,
                                               onDeviceFtpConfigurationSection.SocketTimeout,
                                               onDeviceFtpConfigurationSection.ReceiveBufferSize,
                                               onDeviceFtpConfigurationSection.SendBufferSize),
                CommandTimeout ) as DecodedMessage;

            // A null or failure response is only traced and does not stop the session; Start still
            // goes on to StartUpload.
            if( response == null || response.IsMessage( NORRIRA.IdentityRepository.MessageIdentity.OnDeviceFtpGeneralResponseFailure ) )
            {
                    Tracer.Write(TraceEventType.Information, "Response message isn't recognized. FTP process will be terminated");
            }

        }

        private void StartUpload()
        {
            // The cancellation check comes first, so no device upload is started for a session
            // that is already cancelled or failed.
            SessionContext.ThrowIfCancelledOrFailed();
            SessionContext.ReportProgress( new ProgressReport( Properties.Resources.FtpUploadStarting ) );

            // Optional values are sent as 0 when their flag is off: the size to put only counts
            // with a temporary file, the local data port only in Active firewall mode, and the
            // time only when UseTime is set. For example, Passive mode sends port 0.
            var response = SendCommandReceiveResponse(
                new FtpUploadStartRequest( ContextId,
                    SessionContext.Settings.SourceFile,
                    SessionContext.Settings.UseTemporaryFile ? (int)SessionContext.Settings.SizeToPut.Size : 0,
                    GenerateTargetFileString(),
                    (int)SessionContext.Settings.FirewallMode,                           // firewall mode
                    SessionContext.Settings.FirewallMode == FtpFirewallMode.Active ? SessionContext.Settings.LocalDataPort.Port : 0,     // local data port
                    SessionContext.Settings.Account,                                     // account
                    SessionContext.Settings.UseTime ? SessionContext.Settings.Time : TimeSpan.FromMilliseconds( 0.0 ),     // time
                    SessionContext.Settings.DeleteAfterUpload,                           // delete file flag
                    SessionContext.Settings.MaxIdleTime ), CommandTimeout ) as DecodedMessage;

            // Both error branches report an Error progress before reporting the error cause.
            if ( response == null )
            {
                SessionContext.ReportProgress( new ProgressReport( ExtendsServiceProgress.ShortDescription( ServiceProgress.Error ) ) );
                SessionContext.ReportErrorAndThrow( new ErrorCause(
                    NORRIRA.IdentityRepository.ErrorCauseIdentity.GeneralError,
                    Properties.Resources.SendCommandFailedGettingResponse ) );
            }
            else if ( response.IsMessage( NORRIRA.IdentityRepository.MessageIdentity.OnDeviceFtpMessageType_UploadStartResponseFailure ) )
            {
                SessionContext.ReportProgress( new ProgressReport( ExtendsServiceProgress.ShortDescription( ServiceProgress.Error ) ) );
                // The error cause is built from the failure response's optional error text and its
                // identity value.
                OnDeviceFtpUploadStartResponseFailure failure = (OnDeviceFtpUploadStartResponseFailure)response;
                SessionContext.ReportErrorAndThrow( new ErrorCause(
                    NORRIRA.IdentityRepository.ErrorCauseIdentity.UnknownError,
                    failure.OptionalErrorDetails.utf8String.String,
                    failure.IdentityValue ) );
            }

            // This is set only after both error branches, which throw. From here on, the finally
            // block in Start will send a stop request and OnLogMessage starts handling reports.
            this.uploadInProgress = true;

            OnDeviceFtpUploadStartResponseSuccess success = ( OnDeviceFtpUploadStartResponseSuccess ) response;

            // Later log reports are matched against this id, and StopUpload sends it.
            this.uploadId = success.Id;

            Tracer.Write( TraceEventType.Information, "Requested upload with uploadId {0}.", this.uploadId );
        }

        private string GenerateTargetFileString()
        {
            string serverAccount = string.Empty;
            if ( ( SessionContext.Settings.UserName.Length > 0 ) || ( SessionContext.Settings.Password.Length > 0 ) )
            {
                serverAccount = SessionContext.Settings.UserName + @":" + SessionContext.Settings.Password + @"@";
            }
            // The traced copy replaces the password with ***, so only the user name reaches the
            // trace.
            string tracedAccount = serverAccount.Length > 0 ? SessionContext.Settings.UserName + @":***@" : string.Empty;

            string formattedFtpPath = string.Format( CultureInfo.InvariantCulture, @"ftp://{0}{1}:{2}/{3}",
                serverAccount, SessionContext.Settings.ServerAddress.Address, SessionContext.Settings.ServerPort.Port, SessionContext.Settings.TargetFile );
            Tracer.Write( string.Format( CultureInfo.InvariantCulture, @"ftp://{0}{1}:{2}/{3}",
                tracedAccount, SessionContext.Settings.ServerAddress.Address, SessionContext.Settings.ServerPort.Port, SessionContext.Settings.TargetFile ) );
            return formattedFtpPath;
        }

        /// <summary>
        /// Called only from the finally block in Start. A null response and a failure response are
        /// traced rather than thrown, and the caller also ignores ServiceExecutionException.
        /// </summary>
        private void StopUpload()
        {
            Tracer.Write( TraceEventType.Information, "Stopping upload with uploadId {0}.", this.uploadId );

            DecodedMessage response = SendCommandReceiveResponse(
                new FtpUploadStopRequest( ContextId, this.uploadId ), CommandTimeout ) as DecodedMessage;

            if ( response == null )
            {
                Tracer.Write( TraceEventType.Error, Properties.Resources.SendCommandFailedGettingResponse );
            }
            else if ( response.IsMessage( NORRIRA.IdentityRepository.MessageIdentity.OnDeviceFtpUploadStopResponseFailure ) )
            {
                OnDeviceFtpUploadStopResponseFailure failure = ( OnDeviceFtpUploadStopResponseFailure ) response;

                Tracer.Write( TraceEventType.Error, "FTP upload could not be stopped, error message: {0}.",
                    failure.OptionalErrorDetails.utf8String.String );
            }
            else
            {
                Tracer.Write( TraceEventType.Information, "FTP upload was stopped." );
            }
        }

        private void OnLogMessage( Message message )
        {
            // Once the session is cancelled or failed, any incoming message ends the wait through
            // Done, and the message is not decoded.
            if ( SessionContext.IsCancelledOrFailed )
            {
                Tracer.Write( TraceCategory.Debug, TraceEventType.Verbose, "FTP upload got cancel or error indication from ODM" );
                SessionContext.Done();
                return;
            }

            // Reports that arrive before the start succeeded, or after an Ok or Failed status
            // cleared the flag, are dropped.
            if ( !this.uploadInProgress )
            {
                return;
            }

            OnDeviceFtpUploadLogReport logReport = message as OnDeviceFtpUploadLogReport;

            if ( logReport != null && logReport.TryDecodeMessage() )
            {

                // A report carrying any id other than the one returned by the start response is
                // ignored.
                if ( logReport.Id != this.uploadId )
                {
                    //Ignore dwlId's that are not current
                    return;
                }

                Tracer.Write( TraceCategory.Terminal, TraceEventType.Information, "FTP upload log report, status {0}, bytes {1}.",
                    logReport.UploadStatus, logReport.TotalBytes );

                // These are stored before the status check, so the result built in Start reflects
                // the latest report, including intermediate ones.
                this.totalBytes = logReport.TotalBytes;
                this.uploadTimeMs = logReport.UploadTime;

                switch ( logReport.UploadStatus )
                {
                    // Clearing the flag keeps the finally block in Start from sending a stop
                    // request for an upload the device has already ended.
                    case FtpStatus.Failed:
                        SessionContext.ReportProgress( new ProgressReport( Properties.Resources.FtpUploadFailed ) );
                        this.uploadInProgress = false;

                        string errorMessage;
                        // Known error codes put a readable explanation in front of the device's
                        // detail text; any other code uses the detail text alone.
                        switch ( logReport.ErrorCode )
                        {
                            case FtpServiceErrorCause.CanNotProceedWithConnection:
                                {
                                    errorMessage = @"FTP upload failed, the UE can't connect to the ftp server, " + logReport.OptionalErrorDetails.utf8String.String;
                                    break;
                                }
                            case FtpServiceErrorCause.InternalError:
                                {
                                    errorMessage = @"FTP upload failed, internal error detected, " + logReport.OptionalErrorDetails.utf8String.String;
                                    break;
                                }
                            case FtpServiceErrorCause.DataConnectionTimeout:
                                {
                                    errorMessage = @"FTP data connection timeout, file = " + logReport.OptionalErrorDetails.utf8String.String;
                                    break;
                                }

                            case FtpServiceErrorCause.DataFileOpenFailure:
                                {
                                    errorMessage = @"Couldn't open source file, file = " + logReport.OptionalErrorDetails.utf8String.String;
                                    break;
                                }

                            case FtpServiceErrorCause.DataTransferFailure:
                                {
                                    errorMessage = @"FTP upload failed, can't proceed with data transfer, " + logReport.OptionalErrorDetails.utf8String.String;
                                    break;
                                }

                            case FtpServiceErrorCause.FtpServerLoginFailure:
                                {
                                    errorMessage = @"Unable to login ftp server, wrong username / password, " + logReport.OptionalErrorDetails.utf8String.String;
                                    break;
                                }

                            default:
                                errorMessage = logReport.OptionalErrorDetails.utf8String.String;
                                break;
                        }

                        // The error cause carries the report's identity value along with the
                        // composed message.
                        SafeReportErrorAndThrow( new ErrorCause(
                            NORRIRA.IdentityRepository.ErrorCauseIdentity.UnknownError,
                            errorMessage,
                            logReport.IdentityValue ) );
                        break;

                    // Ok clears the flag and calls Done, so Start returns the result. Any other
                    // status only updates the stored counters.
                    case FtpStatus.Ok:
                        SessionContext.ReportProgress( new ProgressReport( Properties.Resources.FtpUploadSuccessful ) );
                        uploadInProgress = false;
                        SessionContext.Done();
                        break;
                }
            }
        }
        #endregion

        #region private attributes
        /// <summary>
        /// Holds the id from the start response and stays 0 until a start succeeds.
        /// </summary>
        private long uploadId;
        /// <summary>
        /// Written both by StartUpload and by the log callback, and read in Start's finally block
        /// to decide whether a stop request is sent.
        /// </summary>
        private bool uploadInProgress;
        private long totalBytes;
        private long uploadTimeMs;
        private TimeSpan commandTimeout;
        #endregion
    } // end of FtpUploadExecuterSession
}
