/*
 * Runs an external executable and turns its console output into data frames. RunProcess starts the
 * process with standard output and standard error redirected, then blocks on Done until the
 * process exits or an error report fails. Each output line goes to TcpParser or UdpParser, chosen
 * by Protocol. When the parser finds a result, byte counts (and, for UDP download, jitter and
 * packet loss) go out through WriteCallback, with one or two frames per line depending on
 * Direction. Error lines go to ReportErrorCallback. The parser for the chosen protocol must be
 * assigned before RunProcess, because the output handler calls it without a null check.
 */
using System;
using System.Diagnostics;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.DataModel;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.IxnoTia
{
    /// <summary>
    /// Holds the settings, callbacks and parsers for one external transfer run and does the process
    /// handling. RunProcess ends by calling base.Dispose, and Done is never reset, so each instance
    /// runs the process once.
    /// </summary>
    public abstract class TransferBase : IDisposableImpl
    {
        #region Members

        /// <summary>
        /// Created by RunProcess and released and cleared by OnDispose.
        /// </summary>
        private Process m_processHandler;

        private string m_arguments;

        private string m_filePath;

        private Action<string> m_updateProgressCallback;

        /// <summary>
        /// Starts true and becomes false only when ReportErrorCallback throws. After that,
        /// OnErrorDataReceived stops reporting further lines.
        /// </summary>
        private bool m_executionResult;

        private ITcpParser m_tcpParser;

        private IUdpParser m_udpParser;

        /// <summary>
        /// Signaled by the process Exited handler or by a failed ReportError. Nothing here resets
        /// it, so once set, later waits on it return at once.
        /// </summary>
        private System.Threading.ManualResetEvent m_taskExecutionDone;

        /// <summary>
        /// Read at the start of RunProcess and before each frame write. Setting it does not signal
        /// Done, so it does not by itself end a wait already in progress.
        /// </summary>
        private bool m_taskStopped;

        private NORRIRA.Services.TransportLayerProtocol m_protocol;

        private NORRIRA.Services.NetworkBandwidthDirection m_direction;

        private Action<NORRIRA.Equipment.Frames.Data.DataObjectFrame> m_writeCallback;

        private Action<NORRIRA.Business.ErrorCause> m_reportErrorCallback;

        #endregion

        #region Constructor

        protected TransferBase(
            Action<NORRIRA.Equipment.Frames.Data.DataObjectFrame> writeCallback,
            Action<string> updateProgressBarCallback,
            NORRIRA.Services.TransportLayerProtocol protocol,
            NORRIRA.Services.NetworkBandwidthDirection direction,
            string arguments,
            string executableFilePath,
            Action<NORRIRA.Business.ErrorCause> reportErrorCallback)
        {
            // Created unsignaled so that RunProcess blocks in WaitOne until the process exits or
            // error reporting fails.
            Done = new System.Threading.ManualResetEvent(false);
            // Must start true, or OnErrorDataReceived would ignore every error line from the first
            // run.
            ExecutionResult = true;
            WriteCallback = writeCallback;
            UpdateProgressCallback = updateProgressBarCallback;
            Protocol = protocol;
            Direction = direction;
            Arguments = arguments;
            FilePath = executableFilePath;
            ReportErrorCallback = reportErrorCallback;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Set the arguments for the excecutable file.
        /// </summary>
        public string Arguments
        {
            get { return m_arguments; }
            set { m_arguments = value; }
        }

        /// <summary>
        /// Set the full path of the executable file.
        /// </summary>
        public string FilePath
        {
            get { return m_filePath; }
            set { m_filePath = value; }
        }

        /// <summary>
        /// Sets the callback which can be used to update the progress bar.
        /// </summary>
        public Action<string> UpdateProgressCallback
        {
            get { return m_updateProgressCallback; }
            set { m_updateProgressCallback = value; }
        }

        /// <summary>
        /// Gets/sets the execution result.
        /// </summary>
        public bool ExecutionResult
        {
            get { return m_executionResult; }
            set { m_executionResult = value; }
        }

        [System.CLSCompliant(false)]
        public ITcpParser TcpParser
        {
            get { return m_tcpParser; }
            set { m_tcpParser = value; }
        }

        [System.CLSCompliant(false)]
        public IUdpParser UdpParser
        {
            get { return m_udpParser; }
            set { m_udpParser = value; }
        }

        /// <summary>
        /// Gets the ManualResetEvent to indicate the done of Task execution.
        /// </summary>
        public System.Threading.ManualResetEvent Done
        {
            get { return m_taskExecutionDone; }

            private set
            {
                this.m_taskExecutionDone = value;
            }
        }

        /// <summary>
        /// Gets/Sets User cancels run Iperf.
        /// </summary>
        public bool TaskStopped
        {
            get { return m_taskStopped; }
            set
            {
                this.m_taskStopped = value;
            }
        }

        /// <summary>
        /// Writes the final packet-loss totals from UdpParser after a UDP run. Bidirectional writes
        /// the upload frame before the download frame. A Direction value outside the three cases
        /// writes nothing. UdpParser and WriteCallback must be non-null here.
        /// </summary>
        public void WriteUdpEndFrame()
        {

            switch (Direction)
            {
                case NetworkBandwidthDirection.Downlink:
                    {
                        WriteCallback(new UdpDownloadEndFrame(UdpParser.TotalPacketLossDownload));
                        break;
                    }
                case NetworkBandwidthDirection.Uplink:
                    {
                        WriteCallback(new UdpUploadEndFrame(UdpParser.TotalPacketLossUpload));
                        break;
                    }
                case NetworkBandwidthDirection.Bidirectional:
                    {
                        WriteCallback(new UdpUploadEndFrame(UdpParser.TotalPacketLossUpload));
                        WriteCallback(new UdpDownloadEndFrame(UdpParser.TotalPacketLossDownload));
                        break;
                    }
            }
        }

        #endregion

        #region Protected Members

        protected NORRIRA.Services.TransportLayerProtocol Protocol
        {
            get { return m_protocol; }
            set { m_protocol = value; }
        }

        protected NORRIRA.Services.NetworkBandwidthDirection Direction
        {
            get { return m_direction; }
            set { m_direction = value; }
        }

        protected Action<NORRIRA.Equipment.Frames.Data.DataObjectFrame> WriteCallback
        {
            get { return m_writeCallback; }
            set { m_writeCallback = value; }
        }

        protected Action<NORRIRA.Business.ErrorCause> ReportErrorCallback
        {
            get { return m_reportErrorCallback; }
            set { m_reportErrorCallback = value; }
        }

        /// <summary>
        /// Starts the executable, wires the output, error and exit handlers, and waits on Done. It
        /// then kills the process if it is still running and disposes this instance. The
        /// sessionContext is passed only to the error handler, which hands it on to ReportError.
        /// </summary>
        protected void RunProcess(
            NORRIRA.ServiceModel.SessionContext<NORRIRA.Services.Settings.NetworkBandwidthSettings> sessionContext,
            string argument,
            string executableFilePath)
        {
            // A stop requested before the run returns without creating a process and without
            // disposing this instance.
            if (TaskStopped)
                return;

            m_processHandler = new Process();
            m_processHandler.EnableRaisingEvents = true;
            // Redirecting both streams requires UseShellExecute to be false, which is set below.
            // CreateNoWindow keeps the tool from opening a console window.
            m_processHandler.StartInfo.RedirectStandardOutput = true;
            m_processHandler.StartInfo.RedirectStandardError = true;
            m_processHandler.StartInfo.CreateNoWindow = true;
            m_processHandler.StartInfo.UseShellExecute = false;

            Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Debug, NORRIRA.Core.Trace.TraceEventType.Warning,
                "RunProcess,argument,{0}", argument);

            m_processHandler.StartInfo.Arguments = argument + "\r\n";
            m_processHandler.StartInfo.FileName = executableFilePath;
            m_processHandler.Start();

            // The handlers are attached after Start but before BeginOutputReadLine and
            // BeginErrorReadLine. Asynchronous line reading only begins with those calls, so the
            // handlers receive every line.
            m_processHandler.OutputDataReceived += new DataReceivedEventHandler(OnOutputDataReceived);

            m_processHandler.ErrorDataReceived += new DataReceivedEventHandler((sender, args) =>
            {
                this.OnErrorDataReceived(sessionContext, sender, args);
            });

            m_processHandler.BeginOutputReadLine();
            m_processHandler.BeginErrorReadLine();

            // EnableRaisingEvents was set before Start so that this Exited handler can fire.
            // Signaling Done releases the wait below.
            m_processHandler.Exited += new EventHandler((sender, e) =>
            {
                this.Done.Set();
            });

            // Blocks the calling thread for the whole transfer. The output and error handlers run
            // on other threads meanwhile.
            this.Done.WaitOne();

            // The process can still be running when Done was signaled by a failed ReportError
            // rather than by Exited. Kill may then fail if the process has just exited or cannot
            // be ended, so each such exception is only traced.
            if (!m_processHandler.HasExited)
            {
                try
                {
                    m_processHandler.Kill();
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Debug, NORRIRA.Core.Trace.TraceEventType.Warning,
                        "RunProcess,Kill,{0}", ex.Message);
                }
                catch (NotSupportedException ex)
                {
                    Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Debug, NORRIRA.Core.Trace.TraceEventType.Warning,
                        "RunProcess,Kill,{0}", ex.Message);
                }
                catch (InvalidOperationException ex)
                {
                    Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Debug, NORRIRA.Core.Trace.TraceEventType.Warning,
                        "RunProcess,Kill,{0}", ex.Message);
                }
            }

            // Disposes this instance as soon as the run finishes, so callers must not start
            // another run on it.
            base.Dispose();
        }

        /// <summary>
        /// Wraps the message in an IperfError cause and passes it to ReportErrorCallback. If the
        /// callback throws, including when it is null, the run is marked failed and Done is
        /// signaled. RunProcess then stops waiting and kills the process.
        /// </summary>
        protected void ReportError(
            ServiceModel.SessionContext<Services.Settings.NetworkBandwidthSettings> sessionContext,
            string errorMessage)
        {
            try
            {
                ReportErrorCallback(new NORRIRA.Business.ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.IperfError, errorMessage));
            }
            catch
            {
                this.ExecutionResult = false;
                this.Done.Set();
            }
        }

        /// <summary>
        /// Frees the process handle only on an explicit dispose. Clearing the field makes a second
        /// dispose skip it.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Debug, NORRIRA.Core.Trace.TraceEventType.Warning,
                    "Dispose Trace Global Handler");

                if (m_processHandler != null)
                {
                    m_processHandler.Dispose();

                    m_processHandler = null;
                }
            }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Handles one line of standard output. Null or empty lines are skipped; a null marks the
        /// end of the stream. Any protocol other than TCP is parsed by UdpParser, but frames are
        /// written only for TCP or UDP.
        /// </summary>
        private void OnOutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (!String.IsNullOrEmpty(e.Data))
            {
                Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Debug, NORRIRA.Core.Trace.TraceEventType.Warning,
                    "OnOutputDataReceived,e.Data,{0}", e.Data);

                bool found;
                found = false;
                if (Protocol == NORRIRA.Services.TransportLayerProtocol.TCP)
                {
                    found = TcpParser.Parse(e.Data);

                }
                else
                {
                    found = UdpParser.Parse(e.Data);
                }
                // Parse returns true only when the line produced new values. Lines that do not
                // match send no frame.
                if (found)
                {
                    if (WriteCallback != null)
                    {
                        // This check comes after parsing, so a stopped task still feeds its lines
                        // to the parser but writes no more frames.
                        if (TaskStopped)
                            return;
                        // For example, with TCP and Bidirectional, a matching line writes a
                        // TcpUploadFrame from BytesSent and then a TcpDownloadFrame from
                        // BytesReceived. Both values are wrapped as FileSize with Unit.MB.
                        if (Protocol == NORRIRA.Services.TransportLayerProtocol.TCP)
                        {
                            switch (Direction)
                            {
                                case NetworkBandwidthDirection.Uplink:
                                    {
                                        WriteCallback(new TcpUploadFrame(new NORRIRA.Business.FileSize(TcpParser.BytesSent, NORRIRA.DataModel.Unit.MB)));
                                        break;
                                    }
                                case NetworkBandwidthDirection.Downlink:
                                    {
                                        WriteCallback(new TcpDownloadFrame(new NORRIRA.Business.FileSize(TcpParser.BytesReceived, NORRIRA.DataModel.Unit.MB)));
                                        break;
                                    }
                                case NetworkBandwidthDirection.Bidirectional:
                                    {
                                        WriteCallback(new TcpUploadFrame(new NORRIRA.Business.FileSize(TcpParser.BytesSent, NORRIRA.DataModel.Unit.MB)));
                                        WriteCallback(new TcpDownloadFrame(new NORRIRA.Business.FileSize(TcpParser.BytesReceived, NORRIRA.DataModel.Unit.MB)));
                                        break;
                                    }
                            }
                        }
                        else if (Protocol == NORRIRA.Services.TransportLayerProtocol.UDP)
                        {
                            switch (Direction)
                            {
                                case NetworkBandwidthDirection.Uplink:
                                    {
                                        WriteCallback(new UdpUploadFrame(new NORRIRA.Business.FileSize(UdpParser.BytesSent, NORRIRA.DataModel.Unit.MB)));
                                        break;
                                    }
                                // Only UDP download frames carry CurrentJitter and
                                // CurrentPacketLoss. Upload frames carry the sent byte count
                                // alone.
                                case NetworkBandwidthDirection.Downlink:
                                    {
                                        WriteCallback(new UdpDownloadFrame(new NORRIRA.Business.FileSize(UdpParser.BytesReceived, NORRIRA.DataModel.Unit.MB),
                                            UdpParser.CurrentJitter, UdpParser.CurrentPacketLoss));
                                        break;
                                    }
                                case NetworkBandwidthDirection.Bidirectional:
                                    {
                                        WriteCallback(new UdpUploadFrame(new NORRIRA.Business.FileSize(UdpParser.BytesSent, NORRIRA.DataModel.Unit.MB)));
                                        WriteCallback(new UdpDownloadFrame(new NORRIRA.Business.FileSize(UdpParser.BytesReceived, NORRIRA.DataModel.Unit.MB),
                                            UdpParser.CurrentJitter, UdpParser.CurrentPacketLoss));
                                        break;
                                    }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles one line of standard error. Each non-empty line is traced and reported
        /// separately, but only while ExecutionResult is still true.
        /// </summary>
        private void OnErrorDataReceived(SessionContext<NetworkBandwidthSettings> sessionContext,
            object sender, DataReceivedEventArgs e)
        {
            if (!String.IsNullOrEmpty(e.Data))
            {
                if (ExecutionResult == true)
                {
                    Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Debug, NORRIRA.Core.Trace.TraceEventType.Warning,
                        "OnErrorDataReceived,e.Data,{0}", e.Data);
                    // Lines containing "waiting" are treated as non-errors; Contains is
                    // case-sensitive here. Reporting also requires WriteCallback to be set, even
                    // though ReportError uses ReportErrorCallback.
                    if (WriteCallback != null && !e.Data.Contains("waiting"))
                        ReportError(sessionContext, e.Data.ToString());
                }
            }
        }

        #endregion
    }
}
