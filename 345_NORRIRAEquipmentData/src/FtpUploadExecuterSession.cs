/*
 * Uploads a file to an FTP target for a data-service session and reports state, progress and
 * timing back to the equipment. Start subscribes to equipment monitor messages and then loops: it
 * builds upload parameters, begins an asynchronous put, and waits on an event that the put's
 * completion callback sets. The loop repeats when an IOException has granted a connect retry.
 * Monitor messages supply the first-packet time, last-packet time and byte count, which the
 * session timer, periodic report and final result read. Aborts from the session context or the
 * session timer both go through AbortTransfer, which does its work once under a lock.
 */
namespace NORRIRA.Equipment.Data
{
    using System;
    using System.IO;
    using System.Threading;
    using System.Threading.Tasks;
    using Dart.Ftp;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    [Serializable]
    public partial class FtpUploadExecuterSession : FtpExecuterBaseSession<FtpUploadSettings, FtpUploadSessionResult>
    {
        /// <summary>
        /// Extension put on the remote path during upload when UseTemporaryExtension is set; for
        /// example "dir/data.bin" is written as "dir/data.tmp" and renamed back after a successful
        /// put.
        /// </summary>
        private const string TemporaryFileExtension = "tmp";
        /// <summary>
        /// Cleared at the start of each put completion and set only when an IOException is granted
        /// a retry; Start's do-while loop runs another attempt while it is true.
        /// </summary>
        private bool connectRetryNeeded;
        /// <summary>
        /// Compared against FtpConnectRetryCount before each retry and incremented once per retry
        /// granted.
        /// </summary>
        private int numberofConnectRetries;
        /// <summary>
        /// Byte count last logged by OnPeriodicReport, so that after a timeout only growth of the
        /// counter is logged.
        /// </summary>
        private uint currentPayload;
        /// <summary>
        /// Guarded by abortLock so the abort body runs once, even when the session context and the
        /// session timer both call AbortTransfer.
        /// </summary>
        private bool isAborted;
        private readonly object abortLock = new object();
        /// <summary>
        /// Latest state mapped from the FTP client's callbacks; it is written to the equipment as a
        /// state frame and checked by OnPeriodicReport.
        /// </summary>
        private IPServiceClientState serviceState;
        /// <summary>
        /// Kept from the latest attempt so DeleteRemoteFileAsync can build a second client for the
        /// same target.
        /// </summary>
        private FtpUploadParameters ftpUploadParameters;

        /// <summary>
        /// Runs the upload inside the base Execute, which supplies the local addresses, the
        /// destination IP and a result helper. The monitor subscription is made before the first
        /// put, so status and marker messages from the first attempt are handled.
        /// </summary>
        public override FtpUploadSessionResult Start()
        {
            var destination = SessionContext.Settings.GetTarget(SessionContext.SessionIdentity);

            return Execute(new NetworkAddress(destination.Host), 
                (localIpAddresses, destinationIpAddress, helper) =>
                {
                    // Holds the event of the current attempt and stays null if StartUpload throws
                    // before returning.
                    WaitHandle transferDone = null;

                    EquipmentMonitor.Subscribe(ChannelCategory.Data,
                        new[]
                        {
                            MessageIdentity.FtpStatus, 
                            MessageIdentity.FtpUploadMarkerMessage, 
                            MessageIdentity.FtpUploadTestDataMarkerMessage
                        },
                        OnDataObjectMessage);
                    try
                    {
                        do
                        {
                            // Registered again on each attempt so an external abort reaches the
                            // current FTP instance through AbortTransfer.
                            SessionContext.RegisterAbortHandler(AbortTransfer);

                            // Fresh parameters per attempt, bound to the local address chosen for
                            // the destination.
                            ftpUploadParameters = new FtpUploadParameters(
                                SessionContext, destinationIpAddress, localIpAddresses.GetBindingAddress(destinationIpAddress), helper);
                            
                            try
                            {
                                transferDone = StartUpload(ftpUploadParameters);
                            }
                            catch (Exception ex)
                            {
                                // A failure to start the put is traced and reported as access
                                // denied. It is then thrown, so the finally block still closes the
                                // session.
                                Trace(TraceEventType.Error, Properties.Resources.ErrorOpenDataStreamOnServer, ex);
                                ReportErrorAndThrow(new ErrorCause(FtpDownloadErrorCause.Create(FtpDownloadErrorType.AccessDenied), ex.Message));
                            }

                            // wait for all to be done or aborted externally
                            SessionContext.WaitAll(new[] { transferDone });

                            // Disposing closes the event's handle; a late completion callback on
                            // its IOException path checks SafeWaitHandle.IsClosed and returns
                            // instead of retrying.
                            if (transferDone != null)
                            {
                                transferDone.Dispose();
                            }

                            // Waits FtpConnectRetryDelay before the next attempt; the loop repeats
                            // only while the completion callback left connectRetryNeeded true.
                            if (connectRetryNeeded)
                            {
                                Thread.Sleep(DataServicesConfiguration.FtpConnectRetryDelay);

                                PrepareNextFtpConnectRetry();
                            }
                        } while (connectRetryNeeded);
                    }
                    finally
                    {
                        // Runs whether the loop ended normally or by an exception. The remote
                        // delete happens only when DeleteAfterUpload is set and the session is
                        // still connected.
                        CloseSession();

                        if (SessionContext.Settings.DeleteAfterUpload && IsConnected)
                        {
                            Trace(TraceEventType.Verbose, Properties.Resources.TraceDeleteRemoteFile);

                            DeleteRemoteFileAsync();
                        }
                    }

                    // wait for last packet message, so we are sure we got all the messages
                    this.LastPacketReceived.WaitOne(LastPacketWaitTime);

                    // stop listening
                    EquipmentMonitor.Unsubscribe(OnDataObjectMessage);

                    // session status
                    SessionContext.ThrowIfCancelledOrFailed();

                    // Errors are raised only after the last-packet wait, the unsubscribe and the
                    // cancellation check, so messages that arrive late can still update the byte
                    // counter.
                    CheckError();

                    // The result size comes from PayloadDataCounter, which OnDataObjectMessage
                    // sets from the equipment's upload messages, not from the local progress
                    // callback.
                    return new FtpUploadSessionResult(new Transfer(new FileSize(PayloadDataCounter, Unit.Bytes), TransferTime), SessionContext.Settings.Target);
                });
        }

        public FtpUploadExecuterSession(SessionContext<FtpUploadSettings> sessionContext,
            BaseDataExecuter<FtpUploadSettings, FtpUploadSessionResult> executer,
            IDartFtpFactory ftpFactory)
            : base(sessionContext, executer, ftpFactory)
        {
        }

        /// <summary>
        /// Maps the FTP client's states to IPServiceClientState and writes one state frame per
        /// call. The session timer also calls it with its computed end time. A state not listed
        /// leaves serviceState unchanged but still writes a frame.
        /// </summary>
        internal void OnStateChange(DataServiceClientState newState, UtcTime sessionEndTime = null)
        {
            switch (newState)
            {
                case DataServiceClientState.Idle:
                    serviceState = IPServiceClientState.Idle;
                    break;
                case DataServiceClientState.Response:
                    serviceState = IPServiceClientState.ResponseReceived;
                    break;
                case DataServiceClientState.Request:
                    serviceState = IPServiceClientState.RequestSent;
                    break;
                // Both finished states trigger the service finish with the given end time, or the
                // current time when none is passed, together with the UseTime setting.
                case DataServiceClientState.FinishedSuccess:
                case DataServiceClientState.FinishedError:
                    TriggerServiceFinish(sessionEndTime ?? UtcTime.Now, SessionContext.Settings.UseTime);
                    serviceState = IPServiceClientState.FinishedFail;
                    break; 
                case DataServiceClientState.TransferData:
                    serviceState = IPServiceClientState.Transfer;
                    break;
                case DataServiceClientState.Connecting:
                    serviceState = IPServiceClientState.Connecting;
                    break;
            }

            WriteCallback(new FtpUploadStateFrame(serviceState));
        }

        /// <summary>
        /// Logs the byte count unless the service has finished. After a timeout it logs only when
        /// the counter has grown: with 1000 stored, a counter of 1500 logs 1500, while a counter
        /// still at 1000 logs nothing.
        /// </summary>
        protected override void OnPeriodicReport(DataSessionResultHelper dataSessionResultHelper)
        {
            if (serviceState != IPServiceClientState.FinishedFail 
                && (!TransferTimeout || (currentPayload < this.PayloadDataCounter)))
            {
                currentPayload = this.PayloadDataCounter;

                Trace(TraceEventType.Information, "Completed - {0} bytes", currentPayload);
            }
        }

        protected override void OnReportError(ErrorCause error)
        {
            ReportError<FtpUploadErrorFrame>(error);
        }

        /// <summary>
        /// Fires when the configured session time has elapsed. It stops the timer and sets
        /// TransferTimeout, so the IOException caused by the abort below is treated as a completed
        /// transfer.
        /// </summary>
        protected override void OnSessionTimer(object sender, System.Timers.ElapsedEventArgs args)
        {
            Trace(TraceEventType.Verbose, "OnSessionTimer. Transfer ended.");
            UtcTime endTime = new UtcTime(args.SignalTime.ToUniversalTime(), null);
            SessionTimer.Stop();
            SessionTimer.Enabled = false;
            TransferTimeout = true;
            
            // Prevent the system to send the session abort message if the transfer is ended because of user settings.
            StoppedByUserSetting = true;

            // The end time is padded so it is never earlier than FirstPacketTime plus
            // Settings.Time; with Time at 60 s and 58 s elapsed since the first packet, the end
            // time becomes 2 s after the signal time.
            TimeSpan duration = endTime - this.FirstPacketTime;
            
            if (duration < SessionContext.Settings.Time)
            {
                endTime = endTime.Add(SessionContext.Settings.Time - duration);
            }

            this.OnStateChange(DataServiceClientState.FinishedSuccess, endTime);

            AbortTransfer();
        }

        /// <summary>
        /// Creates an FTP instance, hooks its state changes and starts an asynchronous put of
        /// parameters.Source. It returns an unset event that the completion callback sets once the
        /// attempt is settled. The callback shares results with Start only through
        /// connectRetryNeeded and the event.
        /// </summary>
        private WaitHandle StartUpload(FtpUploadParameters parameters)
        {
            this.serviceState = IPServiceClientState.Idle;
            var done = new ManualResetEvent(false);
            var ftpInstance = CreateInstance(parameters);
            var source = parameters.Source;

            ftpInstance.ChangeStateCallback += OnStateChange;

            var settings = SessionContext.Settings;
            var originalRemotePath = GetRemoteFilePath(settings.GetTarget(SessionContext.SessionIdentity));
            // The temporary extension is used only when the original path has an extension; a path
            // without one is uploaded under its final name.
            var remotePath = settings.UseTemporaryExtension && Path.HasExtension(originalRemotePath)
                ? Path.ChangeExtension(originalRemotePath, TemporaryFileExtension)
                : originalRemotePath;

            ftpInstance.BeginPut(remotePath, source,
            (sender, l, c) =>
            {
                // Client progress goes to ProgressCallback with the attempt's helper.
                ProgressCallback(SessionContext, parameters.Helper, l, c);
            },
            exception =>
            {
                connectRetryNeeded = false;

                // The source stream is disposed by the completion callback, so the put owns it
                // once it has started.
                if (source != null)
                {
                    source.Dispose();
                }

                if (exception == null)
                {
                    // Rename failures are only traced, so the event is still set and the upload
                    // counts as successful.
                    if (settings.UseTemporaryExtension)
                    {
                        RenameRemoteFile(remotePath, originalRemotePath);
                    }

                    SafeSetManualResetEvent(done);
                }
                else if (exception is IOException)
                {
                    // An IOException after the session timer has fired, with bytes already
                    // counted, is the expected end of an aborted timed transfer, so it counts as
                    // complete.
                    if (TransferTimeout && this.PayloadDataCounter > 0)
                    {
                        Tracer.Write(TraceCategory.Default, TraceEventType.Information, Properties.Resources.DataTransferCompleted);

                        SafeSetManualResetEvent(done);
                    }
                    else
                    {
                        // When the session is already cancelled or failed, the error is reported
                        // and no retry is made.
                        if (SessionContext.IsCancelledOrFailed)
                        {
                            ReportError(exception);                            
                        }
                        else
                        {
                            // If Start has already disposed the event, this attempt is over and
                            // nothing more is done.
                            if (done.SafeWaitHandle.IsClosed)
                            {
                                return;
                            }

                            // With FtpConnectRetryCount at 3, retries are granted while
                            // numberofConnectRetries is 0, 1 or 2, which gives up to three extra
                            // attempts; the fourth IOException is reported.
                            if (DataServicesConfiguration.FtpConnectRetryCount > numberofConnectRetries)
                            {
                                ++numberofConnectRetries;
                                connectRetryNeeded = true;
                            }
                            else
                            {
                                ReportError(exception);                                
                            }
                        }
                        SafeSetManualResetEvent(done);
                        return;
                    }
                }
                else
                {
                    // Any exception other than an IOException becomes a protocol error built from
                    // the client's last FTP error.
                    ReportError(new ProtocolException(GetFtpError()));
                    SafeSetManualResetEvent(done);
                }
            });

            return done;
        }

        private string GetRemoteFilePath(Uri path)
        {
            var relativePath = new Uri(path.GetLeftPart(UriPartial.Authority)).MakeRelativeUri(path);

            return Uri.UnescapeDataString(relativePath.ToString());
        }

        /// <summary>
        /// Deletes the uploaded file through a second FTP instance and waits up to ActivityTimeout.
        /// On timeout it aborts that instance and waits once more. Exceptions are traced, not
        /// thrown, so a failed delete does not fail the session.
        /// </summary>
        private void DeleteRemoteFileAsync()
        {
            try
            {
                // Changes the stored parameters in place, so the new instance binds the delete
                // control port.
                this.ftpUploadParameters.LocalControlPort = this.ftpUploadParameters.LocalControlPortDelete;
                var temporaryObj = FtpFactory.CreateInstance(this.ftpUploadParameters);

                var temporaryTask = Task.Factory.StartNew(DeleteRemoteFile, temporaryObj);

                if (temporaryTask.Wait(DataServicesConfiguration.ActivityTimeout))
                {
                    temporaryObj.Close();
                }
                else
                {
                    Tracer.Write(TraceCategory.Default, TraceEventType.Information, Properties.Resources.WarningDeleteFileTimeout);

                    temporaryObj.Abort();

                    temporaryTask.Wait(DataServicesConfiguration.ActivityTimeout);
                }
            }
            catch (Exception exception)
            {
                Tracer.Write(TraceCategory.Default, TraceEventType.Information, Properties.Resources.WarningDeleteFile + exception.Message);
            }
        }

        /// <summary>
        /// Runs as a task and deletes the final target path, not the temporary one.
        /// </summary>
        private void DeleteRemoteFile(object param)
        {
            try
            {
                var temporaryObj = (DartFtpWrapper)param;
                var path = GetRemoteFilePath(SessionContext.Settings.GetTarget(SessionContext.SessionIdentity));

                if (temporaryObj != null)
                {
                    temporaryObj.Delete(path);
                }
            }
            catch (Exception exception)
            {
                Tracer.Write(TraceCategory.Default, TraceEventType.Information, Properties.Resources.WarningDeleteFile + exception.Message);
            }
        }

        /// <summary>
        /// Renames through ActiveFtp and does nothing when it is null.
        /// </summary>
        private void RenameRemoteFile(string oldPath, string newPath)
        {
            try
            {
                if (this.ActiveFtp != null)
                {
                    this.ActiveFtp.Rename(oldPath, newPath);
                }
            }
            catch (Exception exception)
            {
                Tracer.Write(TraceCategory.Default, TraceEventType.Information, Properties.Resources.WarningDeleteFile + exception.Message);
            }
        }

        /// <summary>
        /// The first call sets TransferTimeout and StoppedByUserSetting, so the resulting
        /// IOException is treated as completion and no session abort message is sent. It then stops
        /// both timers and aborts the active FTP instance. Later calls only trace.
        /// </summary>
        private void AbortTransfer()
        {
            lock (abortLock)
            {
                Trace(TraceEventType.Information, "AbortTransfer");

                if (!isAborted)
                {
                    isAborted = true;

                    // Mark the transfer as timed out (used to avoid reporting errors)
                    TransferTimeout = true;

                    // Avoid sending session abort message
                    StoppedByUserSetting = true;

                    if (SessionTimer != null)
                    {
                        SessionTimer.Stop();
                        SessionTimer.Enabled = false;
                    }

                    if (NoActivityTimer != null)
                    {
                        NoActivityTimer.Stop();
                        NoActivityTimer.Enabled = false;
                    }

                    try
                    {
                        Trace(TraceEventType.Information, "Closing the socket.");

                        this.ActiveFtp.Abort();
                    }
                    catch (Exception exception)
                    {
                        Trace(TraceEventType.Information, "Exception while trying to close the socket." + exception.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Handles monitor messages for this session by type: KPI marker, last-packet time, and
        /// otherwise upload status. Messages with another session identity are ignored.
        /// </summary>
        private void OnDataObjectMessage(Message msg)
        {
            var kpiMarker = msg as DataServicesKpiMarkerMessage;
            if (kpiMarker != null)
            {
                if (kpiMarker.SessionIdentity == SessionContext.SessionIdentity 
                    && kpiMarker.KpiMarker == DataServicesKpiMarker.FirstPacket)
                {
                    // If the session timer is not running when the first packet is seen, its
                    // interval is cut by the packet's age. For example, an interval of 60000 ms
                    // and a marker 1500 ms old give 58500 ms. When the age is at least the
                    // interval, the interval is left unchanged.
                    if (this.SessionTimer != null && !this.SessionTimer.Enabled)
                    {
                        Trace(TraceEventType.Verbose, "Timer inactive. Resetting the timer.");

                        var timeElapsed = UtcTime.Now - kpiMarker.UtcTime;
                        
                        var remainig = timeElapsed.TotalMilliseconds;

                        if (SessionTimer.Interval > remainig)
                        {
                            SessionTimer.Interval -= remainig;
                        }

                        this.SessionTimer.Enabled = true;
                        this.SessionTimer.Start();
                    }

                    this.FirstPacketTime = kpiMarker.UtcTime;
                }
            }
            else
            {
                var message = msg as LastPacketTimeMessage;

                if (message != null)
                {
                    if (message.SessionIdentity == SessionContext.SessionIdentity)
                    {
                        // set last packet reception time
                        this.LastPacketTime = message.UtcTime;
                        this.LastPacketReceived.Set();
                    }
                }
                else
                {
                    // Start subscribes to three message identities; anything other than the two
                    // marker types is handled here as an upload status message.
                    var sessionMessage = (FtpUploadMessage)msg;
                    if (sessionMessage.SessionIdentity == SessionContext.SessionIdentity)
                    {
                        if (sessionMessage.Sent.IsValid)
                        {
                            // The equipment's sent size replaces the counter, cast to uint.
                            this.PayloadDataCounter = (uint)sessionMessage.Sent.Size;
                        }
                    }
                }
            }
        }
    }
}
