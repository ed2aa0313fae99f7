/*
 * Runs a UDP measurement session against a remote host in manual or automatic mode and turns the
 * handler's statistics into a session result holding per-direction payloads, transfer times and
 * packet-loss frames. Start picks three free local ports and registers them through the Mediator.
 * It then builds a UdpHandler, activates RunManualMode or RunAutomaticMode as a CCR iterative task
 * on m_queue, and blocks in sessionContext.Wait until that task's done callback records success
 * and calls Done. The run loops listen on the shared m_responsePort for handler states and for the
 * abort signal, and on a causality port for unhandled exceptions. DataProgressCallback and
 * ExceptionCallback update the payload counters and error text that OnPeriodicReport and the final
 * error report read.
 */
using System;
using System.Collections.Generic;
using System.Net;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.Equipment.Udp;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.ServiceModel;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.Net.Sockets;
using Microsoft.Ccr.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Equipment.Data
{
    [Serializable]
    public partial class UdpExecuter : DataServiceExecuterBase<UdpSettings, UdpSessionResult>, IUdpExecuter
    {

        /// <summary>
        /// CCR dispatcher queue on which both the run iterators and the handler's ExecuteClient
        /// task are scheduled; it is excluded from serialization and disposed in OnDispose.
        /// </summary>
        [NonSerialized]
        private DispatcherQueue m_queue;
        /// <summary>
        /// Shared two-channel port: the UdpState channel carries handler states posted through its
        /// Post method, and the Boolean channel carries the abort signal posted by the handler
        /// registered in Start.
        /// </summary>
        [NonSerialized]
        private PortSet<UdpState, Boolean> m_responsePort;
        /// <summary>
        /// Ports registered with the Mediator for the current run, kept so the finally block in
        /// Start can unregister them.
        /// </summary>
        [NonSerialized]
        private List<PortEntry> m_activePorts; 

        private TimeSpan m_transferTimeSend;
        private TimeSpan m_transferTimeReceive;
        private FileSize m_pplicationPayloadSend;
        private FileSize m_pplicationPayloadReceive;
        /// <summary>
        /// Direction of the running session, stored here so OnPeriodicReport, OnReportError and
        /// RunAutomaticMode can choose the matching frames and statistics.
        /// </summary>
        private UdpDirection m_direction;

        /// <summary>
        /// Error text handed to ReportErrorAndThrow when a run ends without success; written by
        /// ExceptionCallback and by the exception handlers of both run loops.
        /// </summary>
        private String m_exception;


        /// <summary>
        /// Runs one session synchronously: it sets up ports and the handler, waits for the CCR task
        /// to finish, copies the statistics into the payload and time properties, and then throws
        /// through ReportErrorAndThrow or ThrowIfCancelledOrFailed if the run did not succeed.
        /// </summary>
        public override UdpSessionResult Start(SessionContext<UdpSettings> sessionContext)
        {
            // Set only by the done callback of the iterative task; it stays false if the task
            // never reports success, which triggers the error report near the end of Start.
            var validSessionResult = false;
            // Lets the automatic-mode loop skip fetching new ports on its first pass, because
            // ports were already fetched just before the loop.
            var notFirstTime = false;
            UdpHandler udpHandler = null;

            Direction = sessionContext.Settings.Direction;
            // Payload counters start at zero bytes so that periodic reports before the first
            // progress callback send a zero value.
            ApplicationPayloadSend = new FileSize(0, Unit.Bytes);
            ApplicationPayloadReceive = new FileSize(0, Unit.Bytes);

            var mode = sessionContext.Settings.Mode;            // Automatic or manual
            var direction = sessionContext.Settings.Direction;  // Upload, Download or FulDuplex

            UdpSessionResult udpSessionResult = null;
            try
            {
                // An abort posts true to the Boolean channel, where the cancelHandler of the
                // active run loop cancels the handler and ends the loop.
                sessionContext.RegisterAbortHandler(() => m_responsePort.Post(true));

                // Execute supplies the local addresses, the resolved destination address and a
                // helper to this lambda, and returns the UdpSessionResult that the lambda builds.
                udpSessionResult = Execute(sessionContext, sessionContext.Settings.RemoteAddress,
                                           (localIpAddresses, destinationIPAddress, helper) =>
                                               {
                                                   try
                                                   {
                                                       switch (sessionContext.Settings.Mode)
                                                       {
                                                           // Manual mode makes a single run with the packet
                                                           // size, rate, throughput and duration taken from
                                                           // settings.
                                                           case UdpMode.Manual:
                                                               // Get free IP ports and register them in the handler
                                                               var portEntries =
                                                                   GetFreePorts(
                                                                       localIpAddresses.GetBindingAddress(
                                                                           destinationIPAddress),
                                                                       sessionContext.SessionIdentity);
                                                               // Ports are registered before the handler is
                                                               // created, so they are known to the Mediator for the
                                                               // whole run.
                                                               Mediator.TriggerRegisterPorts(portEntries);

                                                               // Replaces the previous contents so the finally
                                                               // block unregisters exactly the set registered just
                                                               // above.
                                                               m_activePorts.Clear();
                                                               m_activePorts.AddRange(portEntries);

                                                               // The enum casts map UdpMode and UdpDirection to
                                                               // UdpMode2 and UdpDirection2 by underlying numeric
                                                               // value, so matching members must keep the same
                                                               // values. Port entries 0, 1 and 2 are the QoS UDP,
                                                               // throughput UDP and control TCP ports, in the order
                                                               // GetFreePorts builds them.
                                                               udpHandler = new UdpHandler(
                                                                   sessionContext.Settings.RemoteAddress,
                                                                   sessionContext.Settings.TcpPort,
                                                                   (UdpMode2)mode,
                                                                   (UdpDirection2)direction,
                                                                   sessionContext.Settings.PacketSize,
                                                                   sessionContext.Settings.PacketsPerSecond,
                                                                   sessionContext.Settings.Throughput,
                                                                   sessionContext.Settings.Duration,
                                                                   m_queue,
                                                                   DataProgressCallback,
                                                                   ExceptionCallback,
                                                                   localIpAddresses.GetBindingAddress(
                                                                       destinationIPAddress),
                                                                   portEntries[0].Port,
                                                                   portEntries[1].Port,
                                                                   portEntries[2].Port);
                                                               // The callback passed to the task stores the run's
                                                               // outcome and calls Done, which releases the Wait
                                                               // below.
                                                               Arbiter.Activate(m_queue,
                                                                   new IterativeTask
                                                                       <SessionContext<UdpSettings>, UdpHandler,
                                                                           Action<bool>>(sessionContext,
                                                                                         udpHandler,
                                                                                         res =>
                                                                                             {
                                                                                                 validSessionResult
                                                                                                     = res;
                                                                                                 sessionContext
                                                                                                     .Done();
                                                                                             },
                                                                                         RunManualMode));
                                                               Tracer.Write(TraceCategory.Service, TraceEventType.Information, "--- Running UDP Manual Mode ----");
                                                               // Blocks this thread until the iterative task calls
                                                               // Done.
                                                               sessionContext.Wait();
                                                               Tracer.Write(TraceCategory.Service, TraceEventType.Information, "--- UDP Manual Mode completed ----");
                                                               break;
                                                           // Automatic mode runs repeatedly with the same
                                                           // handler until it reports that the best throughput
                                                           // has been found.
                                                           case UdpMode.Automatic:
                                                               portEntries =
                                                                   GetFreePorts(
                                                                       localIpAddresses.GetBindingAddress(
                                                                           destinationIPAddress),
                                                                       sessionContext.SessionIdentity);
                                                               Mediator.TriggerRegisterPorts(portEntries);

                                                               m_activePorts.Clear();
                                                               m_activePorts.AddRange(portEntries);

                                                               // Packet size, packets per second and throughput are
                                                               // passed as zero instead of being read from
                                                               // settings; only the duration comes from settings.
                                                               udpHandler = new UdpHandler(
                                                                   sessionContext.Settings.RemoteAddress,
                                                                   sessionContext.Settings.
                                                                       TcpPort,
                                                                   (UdpMode2)mode,
                                                                   (UdpDirection2)direction,
                                                                   0,
                                                                   0,
                                                                   0,
                                                                   sessionContext.Settings.
                                                                       Duration,
                                                                   m_queue,
                                                                   DataProgressCallback,
                                                                   ExceptionCallback,
                                                                   localIpAddresses.
                                                                       GetBindingAddress(
                                                                           destinationIPAddress),
                                                                   portEntries[0].Port,
                                                                   portEntries[1].Port,
                                                                   portEntries[2].Port);

                                                               // Each pass runs RunAutomaticMode once and waits for
                                                               // it, then asks the handler again whether the best
                                                               // throughput has been found.
                                                               while (
                                                                   !udpHandler.BestThroughputFound()
                                                                   )
                                                               {
                                                                   // From the second pass on, a fresh set of ports is
                                                                   // fetched and registered, and m_activePorts is
                                                                   // refilled.
                                                                   if (notFirstTime)
                                                                   {
                                                                       portEntries =
                                                                           GetFreePorts(
                                                                               localIpAddresses.
                                                                                   GetBindingAddress(
                                                                                       destinationIPAddress),
                                                                               sessionContext.
                                                                                   SessionIdentity);
                                                                       Mediator.TriggerRegisterPorts(
                                                                           portEntries);

                                                                       m_activePorts
                                                                           .Clear();
                                                                       m_activePorts
                                                                           .AddRange(
                                                                               portEntries);

                                                                       // Only the new control TCP port is passed to the
                                                                       // existing handler's socket handler; the handler is
                                                                       // otherwise reused between passes.
                                                                       udpHandler
                                                                           .GetSocketHandler
                                                                           ().LocalTcpPort =
                                                                           portEntries[2].Port;
                                                                   }
                                                                   notFirstTime = true;
                                                                   // Blocks the calling thread for two seconds before
                                                                   // every pass, including the first one.
                                                                   System.Threading.Thread.Sleep(2000);
                                                                   Arbiter.Activate(m_queue,
                                                                       new IterativeTask
                                                                           <
                                                                           SessionContext
                                                                               <UdpSettings>,
                                                                           UdpHandler,
                                                                           Action<bool>>(
                                                                           sessionContext,
                                                                           udpHandler,
                                                                           res =>
                                                                               {
                                                                                   validSessionResult
                                                                                       = res;
                                                                                   sessionContext.Done();
                                                                               },
                                                                           RunAutomaticMode));
                                                                   Tracer.Write(TraceCategory.Service, TraceEventType.Information, "--- Running UDP Automatic Mode ----");
                                                                   // Waits for this pass's done callback before the
                                                                   // loop condition is checked again.
                                                                   sessionContext.Wait();
                                                                   Tracer.Write(TraceCategory.Service, TraceEventType.Information, "--- UDP Automatic Mode completed ----");
                                                               }
                                                               break;
                                                       }
                                                   }
                                                   finally
                                                   {
                                                       // Unregister (the same number as registered) ports
                                                       Mediator.TriggerUnregisterPorts(m_activePorts);
                                                   }

                                                   // After the run, statistics are copied into the
                                                   // result fields. Manual mode reads totals from the
                                                   // last run, while automatic mode reads the Best*
                                                   // values the handler kept.
                                                   if (sessionContext.Settings.Mode == UdpMode.Manual)
                                                   {
                                                       switch (Direction)
                                                       {
                                                           case UdpDirection.Download:
                                                               {
                                                                   TransferTimeReceive =
                                                                       TimeSpan.FromMilliseconds(udpHandler.GetUdpStatistics().TotalReceiveTimeMs);
                                                                   // Packet loss in percent is one minus received over
                                                                   // sent, times 100; for example 950 received of 1000
                                                                   // sent gives (1 - 0.95) * 100 = 5. The float casts
                                                                   // keep the ratio fractional, where integer division
                                                                   // would give 0.
                                                                   WriteCallback(new UdpDownloadEndFrame((1f - (float)udpHandler.GetUdpStatistics().PacketsReceived / (float)udpHandler.GetUdpStatistics().PacketsSent) * 100));
                                                               }
                                                               break;
                                                           case UdpDirection.Upload:
                                                               {
                                                                   // For upload, the loss frame, the transfer time and
                                                                   // the payload are all taken from the receive-side
                                                                   // counters of the statistics.
                                                                   WriteCallback(new UdpUploadEndFrame((1f - (float)udpHandler.GetUdpStatistics().PacketsReceived / (float)udpHandler.GetUdpStatistics().PacketsSent) * 100));
                                                                   TransferTimeSend =
                                                                       TimeSpan.FromMilliseconds(udpHandler.GetUdpStatistics().TotalReceiveTimeMs);
                                                                   ApplicationPayloadSend = new FileSize(udpHandler.GetUdpStatistics().BytesReceived,
                                                                                                         Unit.Bytes);
                                                               }
                                                               break;
                                                           // Send-side values come from the ServerFullDuplex
                                                           // counters and receive-side values from the local
                                                           // counters, so each direction is measured where its
                                                           // data arrives.
                                                           case UdpDirection.FullDuplex:
                                                               {
                                                                   // Full duplex consists of two transfer times i.e. receive time and send time

                                                                   // Send time
                                                                   TransferTimeSend =
                                                                       TimeSpan.FromMilliseconds(udpHandler.GetUdpStatistics().TotalReceiveTimeMsServerFullDuplex);
                                                                   ApplicationPayloadSend = new FileSize(udpHandler.GetUdpStatistics().BytesReceivedServerFullDuplex, Unit.Bytes);

                                                                   // Receive time
                                                                   TransferTimeReceive =
                                                                       TimeSpan.FromMilliseconds(
                                                                           udpHandler.GetUdpStatistics().TotalReceiveTimeMs);

                                                                   // Packet lost
                                                                   WriteCallback(new UdpDownloadEndFrame((1f - (float)udpHandler.GetUdpStatistics().PacketsReceived / (float)udpHandler.GetUdpStatistics().PacketsSentServerFullDuplex) * 100));
                                                                   // Upload loss compares what the server side received
                                                                   // with what was sent locally, which mirrors the
                                                                   // download loss on the line above.
                                                                   WriteCallback(new UdpUploadEndFrame((1f - (float)udpHandler.GetUdpStatistics().PacketsReceivedServerFullDuplex / (float)udpHandler.GetUdpStatistics().PacketsSent) * 100));
                                                               }
                                                               break;
                                                       }
                                                   }
                                                   else
                                                   {
                                                       // In automatic mode only Download and Upload produce
                                                       // end frames and results from the Best* statistics;
                                                       // for FullDuplex the fields keep the values set
                                                       // during the run.
                                                       switch (Direction)
                                                       {
                                                           case UdpDirection.Download:
                                                               {
                                                                   // Same loss formula as in manual mode, applied to
                                                                   // the packet counts of the best run; for example
                                                                   // BestPacketsReceive 900 and BestPacketsSend 1000
                                                                   // give 10.
                                                                   WriteCallback(new UdpDownloadEndFrame((1 - ((float)udpHandler.GetUdpStatistics().BestPacketsReceive / (float)udpHandler.GetUdpStatistics().BestPacketsSend)) * 100));
                                                                   ApplicationPayloadReceive = new FileSize((long)udpHandler.GetUdpStatistics().BestTotalBytesReceive, Unit.Bytes);
                                                                   TransferTimeReceive =
                                                                       TimeSpan.FromMilliseconds(udpHandler.GetUdpStatistics().BestTransferTime);
                                                               }
                                                               break;
                                                           case UdpDirection.Upload:
                                                               {
                                                                   WriteCallback(new UdpUploadEndFrame((1 - ((float)udpHandler.GetUdpStatistics().BestPacketsReceive / (float)udpHandler.GetUdpStatistics().BestPacketsSend)) * 100));
                                                                   ApplicationPayloadSend = new FileSize((long)udpHandler.GetUdpStatistics().BestTotalBytesReceive, Unit.Bytes);
                                                                   TransferTimeSend =
                                                                       TimeSpan.FromMilliseconds(udpHandler.GetUdpStatistics().BestTransferTime);
                                                               }
                                                               break;
                                                       }
                                                   }

                                                   // The receive transfer pairs
                                                   // ApplicationPayloadReceive with
                                                   // TransferTimeReceive, and the send transfer pairs
                                                   // the send values.
                                                   return new UdpSessionResult(sessionContext.Settings.Mode,
                                                                               sessionContext.Settings.
                                                                                   Direction,
                                                                               new Transfer(ApplicationPayloadReceive,
                                                                                            TransferTimeReceive),
                                                                               new Transfer(ApplicationPayloadSend,
                                                                                            TransferTimeSend));
                                               });
            }
            catch (OperationCanceledException)
            {
                // do nothing if we are cancelled
            }
            catch (SocketException socketException)
            {
                // A SocketException is reported as a UDP initialization failure through
                // ReportErrorAndThrow.
                ReportErrorAndThrow(sessionContext, new ErrorCause(UdpErrorCause.Create(UdpErrorType.UdpFailure), "Unable to initialize UDP service"));
                Tracer.Write(TraceCategory.Service, TraceEventType.Information, "UDP Execution failed: {0}", socketException.Message);
            }
            catch (Exception exception)
            {
                ReportErrorAndThrow(sessionContext, new ErrorCause(UdpErrorCause.Create(UdpErrorType.UdpFailure), "Unable to initialize FTP download"));
                Tracer.Write(TraceCategory.Service, TraceEventType.Information, "UDP Execution failed: {0}", exception.Message);
            }

            // A run whose callback did not store true is reported using the text held in
            // Exception.
            if (!validSessionResult)
                ReportErrorAndThrow(sessionContext, new ErrorCause(UdpErrorCause.Create(UdpErrorType.UdpFailure), Exception));

            // Gives cancellation or a failure recorded on the session context a chance to throw
            // before the result is returned.
            sessionContext.ThrowIfCancelledOrFailed();
            return udpSessionResult;
        }


        /// <summary>
        /// Time spent on the send direction, set from handler statistics after the run and used for
        /// the send Transfer of the result.
        /// </summary>
        public TimeSpan TransferTimeSend
        {
            get
            {
                return m_transferTimeSend;
            }

            set
            {
                m_transferTimeSend = value;
            }
        }

        public TimeSpan TransferTimeReceive
        {
            get
            {
                return m_transferTimeReceive;
            }
            set
            {
                m_transferTimeReceive = value;
            }
        }


        /// <summary>
        /// Bytes sent so far. It is updated by DataProgressCallback during the run and overwritten
        /// from statistics afterwards in some modes.
        /// </summary>
        public FileSize ApplicationPayloadSend
        {
            get { return m_pplicationPayloadSend; }
            set { m_pplicationPayloadSend = value; }
        }
        public FileSize ApplicationPayloadReceive
        {
            get { return m_pplicationPayloadReceive; }
            set { m_pplicationPayloadReceive = value; }
        }

        /// <summary>
        /// Registers this instance as the IUdpExecuter implementation and adds its service identity
        /// to the list the caller collects.
        /// </summary>
        public override void RegisterService(IServiceFactory factory, List<ServiceIdentity> services)
        {
            factory.RegisterExecuter<IUdpExecuter>(this);
            services.Add(ServiceIdentity);
        }

        /// <summary>
        /// Adds a validation error when the remote address does not parse as an IP address, then
        /// appends the base class checks; a parse failure does not stop the base checks.
        /// </summary>
        public override ValidationResults CanStart(UdpSettings settings)
        {
            var results = new ValidationResults();

            // validate input
            IPAddress remoteIPAddress;
            if (!IPAddress.TryParse(settings.RemoteAddress.Address, out remoteIPAddress))
                results.AddResult(new ValidationResult("The address is not valid", null, string.Empty, string.Empty, null));

            results.AddAllResults(base.CanStart(settings));

            return results;
        }

        /// <summary>
        /// Sends progress frames carrying a clone of the current payload counters, so the frame
        /// does not share the object the callbacks keep replacing.
        /// </summary>
        protected override void OnPeriodicReport(DataSessionResultHelper dataSessionResultHelper)
        {
            // Without a write callback there is nowhere to report, so the method returns at once.
            if (WriteCallback == null)
                return;

            switch (Direction)
            {
                case UdpDirection.Download:
                    if (ApplicationPayloadReceive != null && ApplicationPayloadReceive != null)
                        WriteCallback((new UdpDownloadFrame(ApplicationPayloadReceive.Clone())));
                    break;
                case UdpDirection.Upload:
                    if (ApplicationPayloadSend != null)
                        WriteCallback((new UdpUploadFrame(ApplicationPayloadSend.Clone())));
                    break;
                // Full duplex reports both directions, sending the download frame first and then
                // the upload frame.
                case UdpDirection.FullDuplex:
                    if (ApplicationPayloadReceive != null && ApplicationPayloadReceive != null)
                        WriteCallback((new UdpDownloadFrame(ApplicationPayloadReceive.Clone())));
                    if (ApplicationPayloadSend != null)
                        WriteCallback((new UdpUploadFrame(ApplicationPayloadSend.Clone())));
                    break;
            }
        }

        /// <summary>
        /// Chooses the error frame type from the stored Direction; full duplex uses the download
        /// error frame.
        /// </summary>
        protected override void OnReportError<TSetting>(SessionContext<TSetting> sessionContext, ErrorCause error)
        {
            switch (Direction)
            {
                case UdpDirection.Download:
                    ReportError<TSetting, UdpDownloadErrorFrame>(sessionContext, error);
                    break;
                case UdpDirection.Upload:
                    ReportError<TSetting, UdpUploadErrorFrame>(sessionContext, error);
                    break;
                case UdpDirection.FullDuplex:
                    ReportError<TSetting, UdpDownloadErrorFrame>(sessionContext, error);
                    break;
            }
        }

        /// <summary>
        /// The dispatcher queue is disposed only when disposing is true, and is cleared afterwards.
        /// </summary>
        protected override void OnDispose(Boolean disposing)
        {
            if (disposing)
            {
                // Dispose of all other objects
                m_queue.Dispose();
                m_queue = null;
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// CCR iterator for a single manual run: it starts the handler's client task, then waits on
        /// a choice of state, abort or unhandled exception until one of them ends the run, and
        /// passes the outcome to doneHandler.
        /// </summary>
        IEnumerator<ITask> RunManualMode(SessionContext<UdpSettings> sessionContext, UdpHandler udpHandler, Action<bool> doneHandler)
        {
            // Local flags captured by the three handlers below; the loop ends when any handler
            // sets done.
            bool done = false;
            bool result = false;

            // Every state is sent as a progress report; only Complete and Failed end the loop,
            // with success true or false respectively.
            Handler<UdpState> progressHandler = state =>
            {
                sessionContext.ReportProgress(new ProgressReport(state.ToString()));
                if (state == UdpState.Complete)
                {
                    result = true;
                    done = true;
                }
                else if (state == UdpState.Failed)
                {
                    result = false;
                    done = true;
                }
            };

            // An abort cancels the handler and ends the loop with result true, so cancellation is
            // not reported as a UDP failure and is left to ThrowIfCancelledOrFailed.
            Handler<bool> cancelHandler = cancel =>
            {
                if (cancel)
                {
                    udpHandler.Cancel();
                    done = true;
                    result = true;
                }
            };

            // An unhandled exception from the handler's tasks sets the error text used by Start,
            // traces the message and ends the loop with failure.
            Handler<Exception> exceptionHandler = exception =>
            {
                {
                    Exception = "UDP failed";
                    result = false;
                    Tracer.Write(TraceCategory.Service, TraceEventType.Information, "UDP execute failed: {0}",
                                  exception.Message);
                    done = true;
                }
            };

            // Both channels are emptied so states or abort signals left from an earlier run cannot
            // settle the first choice at once.
            m_responsePort.P0.Clear();
            m_responsePort.P1.Clear();

            Port<Exception> unhandledExceptionPort = new Port<Exception>();

            // Tasks started while this causality is active post their unhandled exceptions to
            // unhandledExceptionPort instead of losing them.
            Causality causality = new Causality(Guid.NewGuid().ToString(), unhandledExceptionPort);
            DispatcherHelper.AddCausality(causality);

            // The handler's ExecuteClient runs as its own iterative task and posts UdpState values
            // into the shared port through the Post delegate.
            Arbiter.Activate(m_queue,
                             new IterativeTask<Action<UdpState>>(m_responsePort.Post, udpHandler.ExecuteClient));

            while (!done)
            {
                // A Choice fires only once, so it is armed again on each pass; the handler that
                // wins runs before the done flag is checked.
                yield return Arbiter.Choice(
                    m_responsePort.Receive(progressHandler),
                    m_responsePort.Receive(cancelHandler),
                    unhandledExceptionPort.Receive(exceptionHandler));
            }

            // The causality is removed before the outcome is reported, so later tasks are not tied
            // to this run's exception port.
            DispatcherHelper.RemoveCausality(causality);

            doneHandler(result);
        }

        /// <summary>
        /// Same structure as RunManualMode. The difference is that a Failed state still counts as
        /// success when the best run so far moved data in the session's direction.
        /// </summary>
        IEnumerator<ITask> RunAutomaticMode(SessionContext<UdpSettings> sessionContext, UdpHandler udpHandler, Action<Boolean> doneHandler)
        {
            bool done = false;
            bool result = false;

            Handler<UdpState> progressHandler = state =>
            {
                sessionContext.ReportProgress(new ProgressReport(state.ToString()));
                if (state == UdpState.Complete)
                {
                    result = true;
                    done = true;
                }
                else if (state == UdpState.Failed)
                {
                    // For Download and Upload, a positive best byte total keeps the result true
                    // even if this pass failed; any other direction with Failed gives false.
                    if (Direction == UdpDirection.Download && udpHandler.GetUdpStatistics().BestTotalBytesReceive > 0f)
                        result = true;
                    else if (Direction == UdpDirection.Upload && udpHandler.GetUdpStatistics().BestTotalBytesSend > 0)
                        result = true;
                    else
                        result = false;
                    done = true;
                }
            };

            // An abort cancels the handler and ends the pass with result true, the same as in
            // manual mode.
            Handler<bool> cancelHandler = cancel =>
            {
                if (cancel)
                {
                    udpHandler.Cancel();
                    result = true;
                    done = true;
                }
            };

            Handler<Exception> exceptionHandler = exception =>
            {
                Exception = "UDP failed";
                Tracer.Write(TraceCategory.Service, TraceEventType.Information, "UDP execute automatic failed: {0}",
                              exception.Message);
                result = false;
                done = true;
            };

            // Clears leftover states and abort signals from the previous pass, because the
            // automatic loop in Start runs this iterator several times on the same port.
            m_responsePort.P0.Clear();
            m_responsePort.P1.Clear();

            Port<Exception> unhandledExceptionPort = new Port<Exception>();

            Causality causality = new Causality(Guid.NewGuid().ToString(), unhandledExceptionPort);
            DispatcherHelper.AddCausality(causality);

            // Starts the handler's client task on the queue; its states arrive on the same
            // UdpState channel the choice below listens on.
            Arbiter.Activate(m_queue,
                             new IterativeTask<Action<UdpState>>(m_responsePort.Post, udpHandler.ExecuteClient));

            while (!done)
            {
                yield return Arbiter.Choice(
                    m_responsePort.Receive(progressHandler),
                    m_responsePort.Receive(cancelHandler),
                    unhandledExceptionPort.Receive(exceptionHandler));
            }

            DispatcherHelper.RemoveCausality(causality);

            // Calls the callback given in Start, which stores the result in validSessionResult and
            // releases sessionContext.Wait.
            doneHandler(result);
        }

        /// <summary>
        /// Progress callback from the handler: count becomes the byte total for the direction. The
        /// exact string "send" updates the send payload, and any other string updates the receive
        /// payload.
        /// </summary>
        private void DataProgressCallback(long length, long count, string direction)
        {
            if (direction == "send") ApplicationPayloadSend = new FileSize(count, Unit.Bytes);
            else ApplicationPayloadReceive = new FileSize(count, Unit.Bytes);
        }

        /// <summary>
        /// Stores the handler's error text so Start can report it if the run ends without success.
        /// </summary>
        private void ExceptionCallback(string exception)
        {
            Exception = exception;
        }

        private UdpDirection Direction
        {
            get { return m_direction; }
            set { m_direction = value; }
        }

        private String Exception
        {
            get { return m_exception; }
            set { m_exception = value; }
        }

        /// <summary>
        /// Reserves two free UDP ports and one free TCP port on the binding address and wraps them
        /// as port entries for the session. The order of the list is relied on by Start.
        /// </summary>
        private IList<PortEntry> GetFreePorts(IPAddress localIP, Int32 sessionIdentity)
        {
            var portEntries = new List<PortEntry>();
            // Start reads indexes 0 to 2 of the returned list, so the selector must return at
            // least two UDP ports and one TCP port.
            var freeUdpPorts = IPPortSelector.GetFreeUdpPorts(2, localIP);
            var freeTcpPorts = IPPortSelector.GetFreeTcpPorts(1, localIP);
            // Entry 0 is the QoS UDP port, entry 1 the throughput UDP port and entry 2 the control
            // TCP port, matching the constructor arguments in Start and the LocalTcpPort update.
            portEntries.Add(new PortEntry(freeUdpPorts[0], System.Net.TransportType.Udp, ServiceType.UdpQos, sessionIdentity));
            portEntries.Add(new PortEntry(freeUdpPorts[1], System.Net.TransportType.Udp, ServiceType.UdpThroughput, sessionIdentity));
            portEntries.Add(new PortEntry(freeTcpPorts[0], System.Net.TransportType.Tcp, ServiceType.UdpControl, sessionIdentity));
            return portEntries;
        }
    }
}
