namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Net.Sockets;
    using System.Security.Authentication;
    using System.IO;
    using System.Timers;
    using Dart.Ftp;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    /// <summary>
    /// Used by all kind of FTP test.
    /// </summary>
    /// <typeparam name="TSettings">The type of the settings send to the session that this class uses.</typeparam>
    /// <typeparam name="TResult">The type of the result produced by this session.</typeparam>
    [Serializable]
    public abstract class FtpExecuterBaseSession<TSettings, TResult> : BaseDataExecuterSession<TSettings, TResult>
        where TSettings : FtpSettingsBase
        where TResult : SessionResult
    {
        /// <summary>
        /// The factory creating the FTP instances.
        /// </summary>
        private readonly IDartFtpFactory ftpFactory;

        /// <summary>
        /// Store the amount of transfer data in session.
        /// </summary>
        private uint payloadDataCounters;

        /// <summary>
        /// Store the complete length of the payload. 
        /// </summary>
        private long totalLength;

        /// <summary>
        /// Store the first payload time in system, either DL.TRST.BYTES or UL.POST.DATA.BYTES.
        /// </summary>
        private UtcTime firstPayloadReportTime;

        /// <summary>
        /// Store the last payload time in system, either DL.TRST.BYTES or UL.POST.DATA.BYTES.
        /// </summary>
        private UtcTime lastPayloadReportTime;

        /// <summary>
        /// The FTP connection.
        /// </summary>
        private IDartFtpWrapper activeFtp;

        /// <summary>
        /// The timeout timer for session testing.
        /// </summary>
        private Timer sessionTimer;

        /// <summary>
        /// The timeout timer for data inactive on session testing.
        /// </summary>
        private Timer noActivityTimer;

        /// <summary>
        /// Whether to stop transfer by transfer timeout(sessionTimer).
        /// </summary>
        private bool transferTimeout;

        /// <summary>
        /// The maximum idle time for passive mode queue idle.
        /// </summary>
        private TimeSpan maxIdleTime;

        /// <summary>
        /// The flag to determine whether the FTP is connected.
        /// </summary>
        private bool isConnected;

        /// <summary>
        /// The FTP parameters
        /// </summary>
        private FtpParametersBase ftpParameters;

        /// <summary>
        /// The active ports.
        /// </summary>
        private List<PortEntry> activePorts;

        /// <summary>
        /// Time value of the first packet.
        /// </summary>
        private UtcTime firstPacketTime;

        /// <summary>
        /// Time value of the last packet.
        /// </summary>
        private UtcTime lastPacketTime;

        /// <summary>
        /// Event to identify the last packet has been received completely. 
        /// </summary>
        private System.Threading.ManualResetEvent lastPacketReceived;

        /// <summary>
        /// Flag to determine whether the session is stopped by user.
        /// </summary>
        private bool stoppedByUserSetting;

        /// <summary>
        /// Initializes a new instance of the <see cref="FtpExecuterBaseSession{TSettings,TResult}"/> class. For normal FTP.
        /// </summary>
        /// <param name="sessionContext">The configuration data of running the session on the client.</param>
        /// <param name="executer">The data executer performing the execution.</param>
        /// <param name="ftpFactory">The wrapper of FTP.</param>
        protected FtpExecuterBaseSession(SessionContext<TSettings> sessionContext, BaseDataExecuter<TSettings, TResult> executer, IDartFtpFactory ftpFactory) : base(sessionContext, executer)
        {
            if (sessionContext == null)
            {
                throw new ArgumentNullException(StringResources.fe_sessionContext);
            }

            this.ftpFactory = ftpFactory;

            var setting = sessionContext.Settings;

            // Create session timer object.
            if (setting.UseTime)
            {
                this.SessionTimer = new Timer(sessionContext.Settings.Time.TotalMilliseconds);
                this.SessionTimer.Elapsed += this.OnSessionTimer;             
            }

            this.MaxIdleTime = sessionContext.Settings.MaxIdleTime;

            this.NoActivityTimer = new Timer(DataServicesConfiguration.ActivityTimeout);
            this.NoActivityTimer.Elapsed += this.OnNoActivityTimer;
            this.activePorts = new List<PortEntry>();
            this.LastPacketReceived = new System.Threading.ManualResetEvent(false);
        }

        /// <summary>
        /// Gets or sets the FTP session instance used.
        /// </summary>
        protected IDartFtpWrapper ActiveFtp
        {
            get
            {
                return this.activeFtp;
            }
            set
            {
                this.activeFtp = value;
            }
        }

        /// <summary>
        /// Gets the session timer.
        /// </summary>
        protected Timer SessionTimer
        {
            get
            {
                return this.sessionTimer;
            }

            private set
            {
                this.sessionTimer = value;
            }
        }

        /// <summary>
        /// Gets the NoActivityTimer.
        /// </summary>
        protected Timer NoActivityTimer
        {
            get
            {
                return this.noActivityTimer;
            }

            private set
            {
                this.noActivityTimer = value;
            }
        }

        /// <summary>
        /// Gets the transferTime.
        /// </summary>
        protected TimeSpan TransferTime
        {
            get
            {
                var portSelectionTime = TimeSpan.Zero;
                if (this.FirstPacketTime != null && this.LastPacketTime != null)
                {
                    portSelectionTime = this.LastPacketTime - this.FirstPacketTime;
                }

                return portSelectionTime;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the transfer timeout has occurred.
        /// </summary>
        protected bool TransferTimeout
        {
            get
            {
                return this.transferTimeout;
            }

            set
            {
                this.transferTimeout = value;
            }
        }

        /// <summary>
        /// Gets or sets the maximum idle time for connection.
        /// </summary>
        protected TimeSpan MaxIdleTime
        {
            get
            {
                return this.maxIdleTime;
            }

            set
            {
                this.maxIdleTime = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the FTP connection is still active.
        /// </summary>
        protected bool IsConnected
        {
            get
            {
                return this.isConnected;
            }

            set
            {
                this.isConnected = value;
            }
        }

        /// <summary>
        /// Gets or sets the FTP parameters.
        /// </summary>
        protected FtpParametersBase FtpParameters
        {
            get
            {
                return this.ftpParameters;
            }

            private set
            {
                this.ftpParameters = value;
            }
        }

        /// <summary>
        /// Gets or sets active ports for this session.
        /// </summary>
        protected List<PortEntry> ActivePorts
        {
            get
            {
                return this.activePorts;
            }

            private set
            {
                this.activePorts = value;
            }
        }

        /// <summary>
        /// Gets or sets the time mark of the first upload packet.
        /// </summary>
        protected UtcTime FirstPacketTime
        {
            get
            {
                return this.firstPacketTime;
            }

            set
            {
                this.firstPacketTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the time mark of the last upload packet.
        /// </summary>
        protected UtcTime LastPacketTime
        {
            get
            {
                return this.lastPacketTime;
            }

            set
            {
                this.lastPacketTime = value;
            }
        }

        /// <summary>
        /// Gets or sets the event to identify the last packet has been received completely.
        /// </summary>
        protected System.Threading.ManualResetEvent LastPacketReceived
        {
            get
            {
                return this.lastPacketReceived;
            }

            private set
            {
                this.lastPacketReceived = value;
            }
        }

        /// <summary>
        /// Gets the maximum wait time of event lastPacketReceived.
        /// </summary>
        protected int LastPacketWaitTime
        {
            get
            {
                return 5000;
            }
        }

        /// <summary>
        /// Gets FtpFactory.
        /// </summary>
        protected IDartFtpFactory FtpFactory
        {
            get
            {
                return this.ftpFactory;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether stop this test by user setting. (Like Cancel button, etc.)
        /// </summary>
        protected bool StoppedByUserSetting
        {
            get
            {
                return this.stoppedByUserSetting;
            }

            set
            {
                this.stoppedByUserSetting = value;
            }
        }

        /// <summary>
        /// Gets or sets payloadDataCounters.<see cref="payloadDataCounters"/>
        /// </summary>
        [CLSCompliant(false)]
        protected uint PayloadDataCounter
        {
            get
            {
                return this.payloadDataCounters;
            }

            set
            {
                this.payloadDataCounters = value;
            }
        }

        /// <summary>
        /// The method to populate the data to be passed to DataSessionResultHelper.
        /// </summary>
        /// <param name="sessionContext">Is the SessionContext.</param>
        /// <param name="helper">The data to be passed to DataSessionResultHelper.</param>
        /// <param name="length">Length of the transfer or the transfer.</param>
        /// <param name="count">The current progress in the transfer or the file.</param>
        protected void ProgressCallback(SessionContext<TSettings> sessionContext, DataSessionResultHelper helper, long length, long count)
        {
            // Stop no activity timer.
            this.NoActivityTimer.Stop();

            // Restart no activity timer.
            this.NoActivityTimer.Interval = DataServicesConfiguration.ActivityTimeout;
            this.NoActivityTimer.Start();

            if (this.TransferTimeout || !this.ActiveFtp.IsAuthenticated())
            {
                return;
            }

            this.IsConnected = true;

            // No data transferred yet but the transfer timeout has already expired.
            if (this.payloadDataCounters == 0 && this.SessionTimer != null && this.SessionTimer.Enabled == false)
            {
                this.Trace(TraceEventType.Verbose, StringResources.ds_useTimeButTransferTimeoutExpired);
                helper.Reset();
            }

            // Store the complete length of the payload.
            this.totalLength = length;

            // Create a DataProgressEvent
            this.CreateAndSendProgressReport(this.totalLength, this.payloadDataCounters, helper);
        }

        /// <summary>
        /// Prepare next FTP connect retry, release the old ports and the old FTP instance.
        /// </summary>
        protected void PrepareNextFtpConnectRetry()
        {
            // Unregister all local ports used by previous failed FTP connection.
            this.Mediator.TriggerUnregisterPorts(this.ActivePorts);

            // close the connection with last try if it's not null.
            if (this.ActiveFtp != null)
            {
                this.ActiveFtp.Dispose();
            }
        }

        /// <summary>
        /// Handles the processing when the no activity timer expired.
        /// </summary>
        /// <param name="sender">The sender object that send the event.</param>
        /// <param name="args">Additional parameters for the event.</param>
        protected void OnNoActivityTimer(object sender, System.Timers.ElapsedEventArgs args)
        {
            this.IsConnected = false;
            this.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.CoreTimeoutOccurred, StringResources.f_CoreTimeoutOccurred));
        }

        /// <summary>
        /// Check errors of data length. If the error exists, an exception will be raised to override the step error cause.
        /// </summary>
        protected void CheckError()
        {
            string errorDescription = string.Empty;

            if (!this.ValidatePayloadLength())
            {
                errorDescription = StringResources.f_ftpDataRequestListIsEmpty;
            }
            
            if (!string.IsNullOrEmpty(errorDescription))
            {
                this.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.CoreTimeoutOccurred, errorDescription));
            }
        }

        /// <summary>
        /// Perform time updating on payload report message.
        /// </summary>
        /// <param name="msg">The payload detail report message.</param>
        protected void UpdatePayloadReportTime(Message msg)
        {
            // Payload data received or sent, update timestamp if necessary.
            if (this.firstPayloadReportTime == null)
            {
                this.firstPayloadReportTime = msg.UtcTime;
            }

            this.lastPayloadReportTime = msg.UtcTime;
        }

        /// <summary>
        /// Close and dispose resources of FTP connections.
        /// </summary>
        protected void CloseSession()
        {
            if (this.ActiveFtp == null)
            {
                return;
            }

            this.Trace(TraceEventType.Verbose, StringResources.ds_closeSession);

            // Close the FTP connection and release it.
            this.ActiveFtp.Close();
            this.ActiveFtp = null;
        }

        /// <summary>
        /// Cleans up the timer objects.
        /// </summary>
        /// <param name="disposing">If set to <c>true</c> this method was called by Dispose(). Otherwise it was called by the Finalize() method.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Dispose timer
                if (this.SessionTimer != null)
                {
                    this.SessionTimer.Elapsed -= this.OnSessionTimer;
                    this.SessionTimer.Dispose();
                    this.SessionTimer = null;
                }

                if (this.NoActivityTimer != null)
                {
                    this.NoActivityTimer.Elapsed -= this.OnNoActivityTimer;
                    this.NoActivityTimer.Dispose();
                    this.NoActivityTimer = null;
                }

                // Dispose LastPacketReceived.
                if (this.LastPacketReceived != null)
                {
                    this.LastPacketReceived.Dispose();
                    this.LastPacketReceived = null;
                }
            }                

            base.OnDispose(disposing);
        }

        /// <summary>
        /// The on session timer event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">The event arguments.</param>
        protected abstract void OnSessionTimer(object sender, ElapsedEventArgs args);

        /// <summary>
        /// Executes the logic of the data session.
        /// </summary>
        /// <param name="destinationAddress">Address of the destination.</param>
        /// <param name="executionCallback">Calback method to execute for the implementing session</param>
        /// <returns>The result of the session execution.</returns>
        protected override TResult Execute(NetworkAddress destinationAddress, Func<LocalIPAddresses, IPAddress, DataSessionResultHelper, TResult> executionCallback)
        {
            this.ActivePorts.Clear();
            this.totalLength = 0;
            this.PayloadDataCounter = 0;
            this.NoActivityTimer.Start();

            return base.Execute(destinationAddress, (localIpAddresses, destinationIpAddress, helper) =>
            {
                TResult result;

                try
                {
                    // Execute actual logic.
                    result = executionCallback(localIpAddresses, destinationIpAddress, helper);
                }
                catch
                {
                    if (this.ActiveFtp != null)
                    {
                        // Abot session execution of error occurred.
                        this.ActiveFtp.Abort();
                    }

                    throw;
                }
                finally
                {
                    this.NoActivityTimer.Stop();
                    this.Mediator.TriggerUnregisterPorts(this.ActivePorts);
                    if (this.ActiveFtp != null)
                    {
                        this.ActiveFtp.Dispose();
                    }
                }

                return result;
            });
        }

        /// <summary>
        /// Crate an instance. Include retry.
        /// </summary>
        /// <param name="parameters">The parameters used to create.</param>
        /// <returns>The instance.</returns>
        protected IDartFtpWrapper CreateInstance(FtpParametersBase parameters)
        {
            IList<PortEntry> activePorts = GetPortEntries(parameters, (int)ServiceIdentity == (int)ServiceIdentity.FtpDownload, this.MaxIdleTime);
            this.Mediator.TriggerRegisterPorts(activePorts);
            this.ActivePorts.AddRange(activePorts);

            IDartFtpWrapper ftp = this.ftpFactory.CreateInstance(parameters);
            this.ActiveFtp = ftp;
            this.FtpParameters = parameters;

            return ftp;
        }

        /// <summary>
        /// Report corresponding error by error type.
        /// </summary>
        /// <param name="exception">The encounter by FTP instance.</param>
        protected void ReportError(Exception exception)
        {
            if (exception is ProtocolException)
            {
                // Reported server's error directly.
                Trace(TraceEventType.Verbose, StringResources.f_terminateFtpWithException, exception.ToString());
                this.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.CoreTimeoutOccurred, exception.Message));
            }
            else if (exception is ArgumentException)
            {
                Trace(TraceEventType.Verbose, StringResources.f_terminateFtpWithException, exception.ToString());
                this.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ParameterInvalid, exception.Message));
            }
            else if (exception is AuthenticationException)
            {
                Trace(TraceEventType.Verbose, StringResources.f_terminateFtpWithException, exception.ToString());
                this.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.CoreTimeoutOccurred, exception.Message));
            }
            else if (exception is IOException)
            {
                // Report the local stream error.
                Trace(TraceEventType.Verbose, StringResources.f_terminateFtpWithException, exception.ToString());
                this.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.FileInputOutput, exception.Message), exception.InnerException);
            }
            else if (exception is SocketException)
            {
                // Report the server's error here.(Like final socket).
                Trace(TraceEventType.Verbose, StringResources.f_terminateFtpWithException, exception.ToString());
                SocketException socket = (SocketException)exception;
                this.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.SocketFailedToConnect, exception.Message, (int)socket.SocketErrorCode));
            }
            else
            {
                Trace(TraceEventType.Verbose, StringResources.f_terminateFtpWithException, exception.ToString());
                this.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.FailedToConnectServer, exception.Message));
            }
        }

        /// <summary>
        /// Set manual reset event without exception from core.
        /// </summary>
        /// <param name="resetEvent">ManualResetEvent to be Set.</param>
        protected void SafeSetManualResetEvent(System.Threading.ManualResetEvent resetEvent)
        {
            if (resetEvent == null)
            {
                return;
            }

            if (resetEvent.SafeWaitHandle.IsClosed)
            {
                return;
            }

            resetEvent.Set();
        }

        /// <summary>
        /// Get PortEntries for test from given FtpParameters and service type.
        /// </summary>
        /// <param name="parameters">FtpParameters for creating PortEntries.</param>
        /// <param name="isDownload">Indicate which type of port entry needs to be got.</param>
        /// <param name="maxIdleTime">The max idle time for passive mode transfer IP port.</param>
        /// <returns>PortEntries for test.</returns>
        private static IList<PortEntry> GetPortEntries(FtpParametersBase parameters, bool isDownload, TimeSpan maxIdleTime)
        {
            List<PortEntry> activePorts = new List<PortEntry>();

            if (parameters.Settings.UseSFtp)
            {
                // SFTP only needs a single local port.
                IList<int> ftpDataPorts = IPPortSelector.GetFreeTcpPorts(1, parameters.LocalIpAddress);
                parameters.LocalDataPort = new IPPort(ftpDataPorts[0]);
                activePorts.Add(new FtpDataPortEntry(parameters.LocalDataPort.Port, TransportType.Tcp, isDownload ? ServiceType.DataPoolFtpData : ServiceType.DataPoolFtpsData, parameters.SessionIdentity, true, true, maxIdleTime, parameters.IsPassiveMode));
            }
            else
            {
                // Passive mode also reserves the local data port.
                IList<int> ftpControlPorts = IPPortSelector.GetFreeTcpPorts(parameters.IsPassiveMode ? 2 : 1, parameters.LocalIpAddress);

                parameters.LocalControlPort = new IPPort(ftpControlPorts[0]);
                activePorts.Add(new PortEntry(parameters.LocalControlPort.Port, TransportType.Tcp, isDownload ? ServiceType.DataPoolFtpControl : ServiceType.DataPoolFtpsControl, parameters.SessionIdentity, true, false));

                if (parameters.IsPassiveMode)
                {
                    parameters.LocalDataPort = new IPPort(ftpControlPorts[1]);
                }

                // For upload, reserve the local port of the delete connection.
                if (!isDownload)
                {
                    IList<int> ftpPorts = IPPortSelector.GetFreeTcpPorts(1, parameters.LocalIpAddress);

                    parameters.LocalControlPortDelete = new IPPort(ftpPorts[0]);
                }

                activePorts.Add(new FtpDataPortEntry(parameters.LocalDataPort.Port, TransportType.Tcp, isDownload ? ServiceType.DataPoolFtpData : ServiceType.DataPoolFtpsData, parameters.SessionIdentity, true, true, maxIdleTime, parameters.IsPassiveMode));
            }

            return activePorts;
        }

        /// <summary>
        /// Validate payload's transfer time.
        /// </summary>
        /// <returns>True if payload's transfer time larger than 1 second. false otherwise.</returns>
        private bool ValidatePayloadTransferTime()
        {
            if (this.firstPayloadReportTime == null || this.lastPayloadReportTime == null)
            {
                return false;
            }

            TimeSpan totalTime = this.lastPayloadReportTime - this.firstPayloadReportTime;
            this.Trace(StringResources.f_FtpNormalTransferTime, totalTime.TotalMilliseconds);
            return totalTime.TotalSeconds >= 1;
        }

        /// <summary>
        /// Validate payload's transfer length.
        /// </summary>
        /// <returns>True if payload's transfer length is not empty. false otherwise.</returns>
        private bool ValidatePayloadLength()
        {
            bool isEmpty = this.PayloadDataCounter == 0;
            return !isEmpty;
        }
    }
}
