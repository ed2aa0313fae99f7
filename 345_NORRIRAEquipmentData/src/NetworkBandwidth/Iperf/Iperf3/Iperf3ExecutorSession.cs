/*
 * Runs one Iperf3 bandwidth session: `Start` reads direction, protocol and duration from the
 * session settings and registers the sniffer ports for Port and Port2. Inside the callback it
 * builds an upload handler on Port and a download handler on Port2, and queues the ones the
 * direction needs on the thread pool. It then waits on their `IperfDone` handles through the
 * session context. When both handlers report success, their TCP and UDP parsers are turned into
 * the session result. A finally block signals and disposes the handlers, unregisters the ports and
 * reports the service finish, whether the session succeeds or fails.
 */
namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Iperf3
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Threading;
    using Frames.Data;
    using Microsoft.Practices.Unity;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Services;
    using ServiceModel;
    using Services.Settings;
    using Business;
    using Configuration;
    using IdentityRepository;

    /// <summary>
    /// Represents the Iperf3 network bandwidth <see cref="SessionExecutor{NORRIRA.Services.Settings.NetworkBandwidthSettings}"/>.
    /// </summary>
    [Serializable]
    public partial class Iperf3ExecutorSession : NetworkBandwidthExecutorSession
    {

        /// <summary>
        /// Executes the Iperf3
        /// </summary>
        /// <exception cref="ApplicationException" />
        /// <exception cref="AggregateException" />
        /// <exception cref="FileNotFoundException" />
        /// <exception cref="ArgumentException" />
        /// <exception cref="ArgumentNullException" />
        /// <exception cref="FormatException" />
        /// <exception cref="OverflowException" />
        public override NetworkBandwidthSessionResult Start()
        {
            // Receives the value `Execute` returns; the callback below produces a
            // `NetworkBandwidthSessionResult` of the same type.
            NetworkBandwidthSessionResult result;

            // Read once from the settings and handed to `PrepareSessionResult` together with the
            // four parsers.
            TimeSpan transferTimeNetworkBandwidth;
            // Declared null outside the callback so the finally block can tell whether the handler
            // was created. For example, if local IP retrieval fails, neither handler exists yet
            // and both disposal branches are skipped.
            TransferHandler downloadTransferHandler = null;
            TransferHandler uploadTransferHandler = null;
            // The same list is registered with the mediator at the start of the callback and
            // unregistered in the finally block, so the ports are published only while the
            // transfers run.
            IList<PortEntry> portsToAdd;

            // Prepare parameters for initiating an Iperf3 transfer handler instances.
            this.Direction = this.SessionContext.Settings.Direction;
            // Stored on the instance; the UDP end-frame switch later reads `this.Direction`, while
            // the start switch reads the setting directly, and both hold the same value here.
            this.Protocol = this.SessionContext.Settings.Protocol;
           
            transferTimeNetworkBandwidth = this.SessionContext.Settings.Duration;
            // Built before `Execute` so the list is already available to both the registration
            // call and the finally block inside the callback.
            portsToAdd = this.AddPortsToSnifferFilterIperf3(this.SessionContext.Settings.Port, this.SessionContext.Settings.Port2, this.SessionContext.SessionIdentity);

            // The callback ignores its three parameters and takes addresses and ports from the
            // settings and the mediator instead.
            result = this.Execute(this.SessionContext.Settings.RemoteAddress, (locaIPAddress, destinationIPAddress, helper) =>
            {
                // Stays null unless both handlers report success and `PrepareSessionResult` runs.
                NetworkBandwidthSessionResult tResult = null;

                try
                {
                    // Publish the ports to identify the incoming data.
                    this.Mediator.TriggerRegisterPorts(portsToAdd);

                    // Get the local IP address to listen for traffic information.
                    IPAddress localIPAddress = this.Mediator.LocalIPAddresses.SafeGetIpV4Address();

                    // Report the error and throw.
                    if (localIPAddress == null)
                    {
                        // No handler has been created at this point. The finally block still
                        // unregisters the ports and triggers the service finish, while both
                        // disposal branches are skipped.
                        this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.NetworkBandwidthLocalIPAddressRetrievalError, "Iperf3 local IP address retrieval error."));
                    }

                    // Create the transfer handler.
                    uploadTransferHandler = new TransferHandler(
                            this.WriteCallback,
                            this.UpdateProgressBarCallBack,
                            this.SessionContext.Settings.RemoteAddress,
                            this.SessionContext.Settings.Port,
                            this.SessionContext.Settings.Protocol,
                            this.SessionContext.Settings.ListenPort,
                            this.SessionContext.Settings.Duration,
                            this.SessionContext.Settings.MaximumSegmentSize,
                            this.SessionContext.Settings.WindowSize,
                            (int)this.SessionContext.Settings.NewBandwidth.Size,
                            this.SessionContext.Settings.BufferSize,
                            this.SessionContext.Settings.PacketSize,
                            this.Iperf3ExecutableFilePath,
                            this.SessionContext.Settings.RemoteAddress,
                            this.SessionContext.Settings.TelnetPort,
                            this.SessionContext.Settings.UserName,
                            this.SessionContext.Settings.Password,
                            this.SessionContext.Settings.FilePath,
                            localIPAddress,
                            this.SessionContext.Settings.Client,
                            NetworkBandwidthDirection.Upload,
                            this.ReportErrorAndThrow);


                    // Takes the same arguments as the upload handler except Port2 and the Download
                    // direction, so the two transfers use the two separate ports registered with
                    // the sniffer.
                    downloadTransferHandler = new TransferHandler(
                            this.WriteCallback,
                            this.UpdateProgressBarCallBack,
                            this.SessionContext.Settings.RemoteAddress,
                            this.SessionContext.Settings.Port2,
                            this.SessionContext.Settings.Protocol,
                            this.SessionContext.Settings.ListenPort,
                            this.SessionContext.Settings.Duration,
                            this.SessionContext.Settings.MaximumSegmentSize,
                            this.SessionContext.Settings.WindowSize,
                            (int)this.SessionContext.Settings.NewBandwidth.Size,
                            this.SessionContext.Settings.BufferSize,
                            this.SessionContext.Settings.PacketSize,
                            this.Iperf3ExecutableFilePath,
                            this.SessionContext.Settings.RemoteAddress,
                            this.SessionContext.Settings.TelnetPort,
                            this.SessionContext.Settings.UserName,
                            this.SessionContext.Settings.Password,
                            this.SessionContext.Settings.FilePath,
                            localIPAddress,
                            this.SessionContext.Settings.Client,
                            NetworkBandwidthDirection.Download,
                            this.ReportErrorAndThrow);

                    // Wait objects.
                    List<WaitHandle> waitObjects = new List<WaitHandle>();

                    // Both handlers are always constructed, but only those queued here are
                    // started, and only their `IperfDone` handles are waited on. The switch has no
                    // default case, so a direction outside these three leaves `waitObjects` empty.
                    switch (this.SessionContext.Settings.Direction)
                    {
                        // Upload and download run concurrently on two pool threads, and the wait
                        // below covers both done handles.
                        case NetworkBandwidthDirection.All:
                            ThreadPool.QueueUserWorkItem(state => uploadTransferHandler.StartTransfer(this.SessionContext, state));
                            ThreadPool.QueueUserWorkItem(state => downloadTransferHandler.StartTransfer(this.SessionContext, state));
                            waitObjects.Add(uploadTransferHandler.IperfDone);
                            waitObjects.Add(downloadTransferHandler.IperfDone);
                            break;
                        // In the single-direction cases, the handler's own done event is passed as
                        // the work item state.
                        case NetworkBandwidthDirection.Upload:
                            ThreadPool.QueueUserWorkItem(state => uploadTransferHandler.StartTransfer(this.SessionContext, state), uploadTransferHandler.IperfDone);
                            waitObjects.Add(uploadTransferHandler.IperfDone);
                            break;
                        case NetworkBandwidthDirection.Download:
                            ThreadPool.QueueUserWorkItem(state => downloadTransferHandler.StartTransfer(this.SessionContext, state), downloadTransferHandler.IperfDone);
                            waitObjects.Add(downloadTransferHandler.IperfDone);
                            break;
                    }

                    // Wait until all executor is finished or are cancelled.
                    this.SessionContext.WaitAll(waitObjects.ToArray());

                    // Wait for a while before releasing resources.
                    Thread.Sleep(300);

                    // Clear the array of waitable objects.
                    waitObjects.Clear();

                    // Cancel the test if the user is cancelled the session.
                    this.SessionContext.ThrowIfCancelledOrFailed();

                    // Check the test result.
                    if (uploadTransferHandler.ExecutionResult && downloadTransferHandler.ExecutionResult)
                    {
                        // Both handlers' TCP and UDP parsers are passed regardless of the protocol
                        // or direction actually used.
                        tResult = this.PrepareSessionResult(uploadTransferHandler.TcpParser, downloadTransferHandler.TcpParser, uploadTransferHandler.UdpParser, downloadTransferHandler.UdpParser, transferTimeNetworkBandwidth);
                
                        // For UDP, an end frame is written only after the result is prepared, and
                        // only for the handlers the start switch ran.
                        if (this.SessionContext.Settings.Protocol == TransportLayerProtocol.Udp)
                        {
                            switch (this.Direction)
                            {
                                case NetworkBandwidthDirection.Upload:
                                    uploadTransferHandler.WriteUdpEndFrame();
                                    break;
                                case NetworkBandwidthDirection.Download:
                                    downloadTransferHandler.WriteUdpEndFrame();
                                    break;
                                case NetworkBandwidthDirection.All:
                                    uploadTransferHandler.WriteUdpEndFrame();
                                    downloadTransferHandler.WriteUdpEndFrame();
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // Reached when either handler's `ExecutionResult` is false; `tResult` then
                        // stays null.
                        this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.NetworkBandwidthError, "Iperf3 command execution error."));
                    }
                }
                finally
                {
                    // Release the sessions, transfer handlers.
                    if (uploadTransferHandler != null)
                    {
                        // Setting the done event before `Dispose` releases anything still waiting
                        // on the handle, including the path where an exception skipped the normal
                        // wait.
                        uploadTransferHandler.IperfDone.Set();
                        uploadTransferHandler.Dispose();
                        uploadTransferHandler = null;
                    }

                    // Mirrors the upload cleanup; the null check covers the case where the upload
                    // handler was created but construction of this one never ran.
                    if (downloadTransferHandler != null)
                    {
                        downloadTransferHandler.IperfDone.Set();
                        downloadTransferHandler.Dispose();
                        downloadTransferHandler = null;
                    }

                    // Unpublish the registered ports.
                    this.Mediator.TriggerUnregisterPorts(portsToAdd);

                    // Runs on every exit from the callback, success or failure, stamping the
                    // finish with the current UTC time.
                    this.TriggerServiceFinish(UtcTime.Now, false);
                }

                // Reached only when no exception escapes the try block; the value is null unless
                // both handlers succeeded.
                return tResult;
            });

            return result;
        }
    }
}
