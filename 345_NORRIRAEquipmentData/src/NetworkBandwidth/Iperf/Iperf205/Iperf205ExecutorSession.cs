/*
 * Runs one bandwidth session against a remote address by driving upload and download transfer
 * handlers on thread pool threads, then turning their TCP or UDP parser output into a
 * NetworkBandwidthSessionResult. Start registers the sniffer ports and picks the local address
 * through DetermineLocalIpAddress. It then queues the handler work for the chosen direction and
 * blocks on the handlers' Done handles before checking for cancellation or failure. The finally
 * block sets the Done handles of whichever handlers were created, unregisters the ports and
 * signals service finish, whether the session succeeded or threw. DetermineLocalIpAddress can
 * itself abort the session for Both or Download when no usable local address is found.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Data.Properties;
using NORRIRA.Equipment.Data.Unsafe;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Data.NetworkBandwidth.Iperf.Iperf205
{
    [Serializable]
    public class Iperf205ExecutorSession : NetworkBandwidthExecutorSession
    {
        public Iperf205ExecutorSession(SessionContext<NetworkBandwidthSettings> sessionContext, BaseDataExecuter<NetworkBandwidthSettings, NetworkBandwidthSessionResult> executer, IIPAddressResolver alternativeIPAddressResolver)
            : base(sessionContext, executer, alternativeIPAddressResolver)
        {
        }

        /// <summary>
        /// Direction and Protocol are copied from the settings before Execute runs, so
        /// DetermineLocalIpAddress, which reads Direction, sees this session's value; the duration
        /// is captured up front for PrepareSessionResult.
        /// </summary>
        public override NetworkBandwidthSessionResult Start()
        {
            NetworkBandwidthSessionResult ret;
            TimeSpan transferTimeNetworkBandwidth = SessionContext.Settings.Duration;

            Direction = SessionContext.Settings.Direction;
            Protocol = SessionContext.Settings.Protocol;

            UploadTransferHandler uploadTransferHandler = null;
            DownloadTransferHandler downloadTransferHandler = null;

            // The port list is built outside the callback, so the same list is registered at the
            // start of the callback and unregistered in its finally block.
            IList<PortEntry> portsToAdd = AddPortsToSnifferFilter(SessionContext.Settings.Port, SessionContext.SessionIdentity);

            ret = Execute(SessionContext.Settings.RemoteAddress, (localIpAddresses, destinationIpAddress, helper) =>
            {
                NetworkBandwidthSessionResult sessionResult = null;

                try
                {
                    Mediator.TriggerRegisterPorts(portsToAdd);
                    IPAddress localIpAddress = DetermineLocalIpAddress();

                    // Both handlers are created regardless of direction, since the ExecutionResult
                    // check and the UDP end-frame step below read both.
                    uploadTransferHandler = new UploadTransferHandler(WriteCallback, UpdateProgressBarCallBack, localIpAddress, SessionContext.Settings, ExecutableFilePath, ReportErrorAndThrow, Mediator.LocalIPAddresses.SafeGetIpV4Address());
                    downloadTransferHandler = new DownloadTransferHandler(WriteCallback, UpdateProgressBarCallBack, localIpAddress, SessionContext.Settings, ExecutableFilePath, ReportErrorAndThrow, Mediator.LocalIPAddresses.SafeGetIpV4Address());

                    // Holds only the Done handles of the transfers actually queued, so WaitAll
                    // blocks for exactly those.
                    List<WaitHandle> endHandles = new List<WaitHandle>();

                    switch (SessionContext.Settings.Direction)
                    {
                        case NetworkBandwidthDirection.Both:

                            ThreadPool.QueueUserWorkItem((state) => uploadTransferHandler.StartUpload(SessionContext, state));
                            ThreadPool.QueueUserWorkItem((state) => downloadTransferHandler.StartDownload(SessionContext, state));
                            
                            endHandles.Add(uploadTransferHandler.Done);
                            endHandles.Add(downloadTransferHandler.Done);

                            break;
                        case NetworkBandwidthDirection.Upload:
                            ThreadPool.QueueUserWorkItem((state) => uploadTransferHandler.StartUpload(SessionContext, state), uploadTransferHandler.Done);
                            endHandles.Add(uploadTransferHandler.Done);
                            break;
                        case NetworkBandwidthDirection.Download:
                            ThreadPool.QueueUserWorkItem((state) => downloadTransferHandler.StartDownload(SessionContext, state), downloadTransferHandler.Done);
                            endHandles.Add(downloadTransferHandler.Done);
                            break;
                    }
                    // Blocks until every collected handle is signalled; with Both, upload and
                    // download must each finish.
                    SessionContext.WaitAll(endHandles.ToArray());
                    // Waits a further 300 ms before checking the session state.
                    Thread.Sleep(300);
                    endHandles.Clear();

                    // Throws when the session context is cancelled or marked failed, before any
                    // parser output is read.
                    SessionContext.ThrowIfCancelledOrFailed();

                    // A result is built only when both handlers report ExecutionResult true;
                    // otherwise the session reports a NotValidData error and throws.
                    if (uploadTransferHandler.ExecutionResult && downloadTransferHandler.ExecutionResult)
                    {
                        sessionResult = PrepareSessionResult(
                            uploadTransferHandler.TcpParser, downloadTransferHandler.TcpParser,
                            uploadTransferHandler.UdpParser, downloadTransferHandler.UdpParser,
                            transferTimeNetworkBandwidth);

                        switch (SessionContext.Settings.Protocol)
                        {
                            case TransportLayerProtocol.TCP:
                                break;
                            // For UDP, each handler used in the chosen direction writes its end
                            // frame after the result is prepared; TCP has no extra step here.
                            case TransportLayerProtocol.UDP:
                                switch (Direction)
                                {
                                    case NetworkBandwidthDirection.Upload:
                                        uploadTransferHandler.WriteUdpEndFrame();
                                        break;
                                    case NetworkBandwidthDirection.Download:
                                        downloadTransferHandler.WriteUdpEndFrame();
                                        break;
                                    case NetworkBandwidthDirection.Both:
                                        uploadTransferHandler.WriteUdpEndFrame();
                                        downloadTransferHandler.WriteUdpEndFrame();
                                        break;
                                }
                                break;
                        }
                    }
                    else
                    {
                        SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Unspecified, Properties.Resources.NotValidData));
                    }
                }
                finally
                {
                    // Done is set on each handler that was created, so any thread still waiting on
                    // it is released even when the callback threw; the null checks cover a failure
                    // before construction.
                    if (uploadTransferHandler != null)
                    {
                        uploadTransferHandler.Done.Set();
                    }
                    if (downloadTransferHandler != null)
                    {
                        downloadTransferHandler.Done.Set();
                    }

                    // Undoes the port registration made at the start of the callback, then reports
                    // service finish with the current UTC time.
                    Mediator.TriggerUnregisterPorts(portsToAdd);
                    TriggerServiceFinish(UtcTime.Now, false);
                }

                return sessionResult;
            });

            return ret;
        }

        /// <summary>
        /// Chooses the local IPv4 address the handlers use. Traces: if the local address is not
        /// private, it is used; if both local and remote are private, local is used; if local is
        /// private and remote is public, the alternative resolver is asked when present. If that
        /// yields nothing, Upload falls back to the private local address, while Both or Download
        /// report InternalPrivateNetworkNotSupported and throw.
        /// </summary>
        private IPAddress DetermineLocalIpAddress()
        {
            IPAddress localIpAddress = null;
            if (!Mediator.LocalIPAddresses.SafeGetIpV4Address().IsPrivateNetwork())
            {
                localIpAddress = Mediator.LocalIPAddresses.SafeGetIpV4Address();
            }
            else if (SessionContext.Settings.RemoteAddress.IPAddress.IsPrivateNetwork())
            {
                localIpAddress = Mediator.LocalIPAddresses.SafeGetIpV4Address();
            }
            else
            {
                if (AlternativeIpAddressResolver != null)
                {
                    Tracer.Write(TraceCategory.DataService, TraceEventType.Information, Properties.Resources.UsingNATAlternative);
                    // A resolver that returns null is handled the same way as having no resolver.
                    localIpAddress = AlternativeIpAddressResolver.GetIpAddress();
                }

                if (localIpAddress == null)
                {
                    if (Direction == NetworkBandwidthDirection.Both || Direction == NetworkBandwidthDirection.Download)
                    {
                        SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.InternalPrivateNetworkNotSupported, Properties.Resources.PrivateIPNotAllowed));
                    }
                    else
                    {
                        localIpAddress = Mediator.LocalIPAddresses.SafeGetIpV4Address();
                    }
                }
                else
                {
                    Tracer.Write(TraceCategory.DataService, TraceEventType.Information, Properties.Resources.DefaultRouteOverwritten);
                }
            }
            return localIpAddress;
        }
    }
}
