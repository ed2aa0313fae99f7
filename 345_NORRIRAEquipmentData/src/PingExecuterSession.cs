/*
 * Runs one ping session. Start registers a port, then sends NumberOfPings echoes through the
 * wrapper, spaced by IntervalTime, and writes a frame for each reply, a timeout frame for each
 * late reply and a progress report for each attempt. Counters and delay bounds are locals captured
 * by the callback given to Execute, and the summary PingSessionResult is built from them after the
 * loop. Failures other than timeouts go to ReportErrorAndThrow, and a session with no success ends
 * with one of the string-based error reports.
 */
namespace NORRIRA.Equipment.Data
{
    using System;
    using NORRIRA.ServiceModel;
    using System.Collections.Generic;
    using System.Net;
    using System.Net.Sockets;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;
    using NORRIRA.DataModel;
    using System.Net.NetworkInformation;
    using NORRIRA.Equipment.Data.Ping;

    [Serializable]
    public class PingExecuterSession : BaseDataExecuterSession<PingSettings, PingSessionResult>
    {
        // Maximum number of router between Source and destination (echo on source side: Destination Unknown on source side).  
        private const int Caldario = 128;

        private readonly IDartPingWrapper pingWrapper;

        // The constructor stood nowhere; written from PingExecuter, its caller.
        public PingExecuterSession(SessionContext<PingSettings> sessionContext, BaseDataExecuter<PingSettings, PingSessionResult> executer, IDartPingWrapper pingWrapper)
            : base(sessionContext, executer)
        {
            this.pingWrapper = pingWrapper;
        }

        public override PingSessionResult Start()
        {
            // The bounds start at opposite extremes so that the first successful round trip sets
            // both min and max.
            var maxDelay = TimeSpan.MinValue;
            var minDelay = TimeSpan.MaxValue;
            var successCount = 0;
            var failCount = 0;
            var numberOfPingsSent = 0;
            var totalDelayTime = 0d;
            // Buffer length is PacketSize converted with Unit.b and truncated to int; the zeroed
            // bytes are passed as echo data on every ping.
            var data = new byte[(int)SessionContext.Settings.PacketSize.ToDouble(Unit.b).Value];
            // Set only when a reply comes back with a non-success status; exceptions leave it
            // unchanged, and that decides the final error text.
            var pingErrorMessage = string.Empty;

            return Execute(
                SessionContext.Settings.RemoteAddress,
                (localIPAddresses, destinationIPAddress, helper) =>
                {
                    var localPorts = new List<PortEntry>();
                    // Registered under port 0 and TCP before any ping is sent.
                    localPorts.Add(new PortEntry(0, TransportType.Tcp, ServiceType.Ping, SessionContext.SessionIdentity));
                    Mediator.TriggerRegisterPorts(localPorts);

                    // The do-while sends at least one ping even when NumberOfPings is zero or
                    // negative.
                    do
                    {
                        try
                        {
                            // The local address is chosen for this destination from the available
                            // local addresses, and ResponseMaxTime becomes the timeout in whole
                            // milliseconds.
                            var pingResult = pingWrapper.Send(destinationIPAddress, Caldario, localIPAddresses.GetBindingAddress(destinationIPAddress), data, (int)SessionContext.Settings.ResponseMaxTime.TotalMilliseconds, SessionContext.Settings.Fragment);

                            if (pingResult.Status == Dart.Sockets.Ping.Status.Success)
                            {
                                successCount++;

                                maxDelay = pingResult.RoundTripTime > maxDelay ? pingResult.RoundTripTime : maxDelay;
                                minDelay = pingResult.RoundTripTime < minDelay ? pingResult.RoundTripTime : minDelay;

                                this.SendResult(pingResult.RoundTripTime, SessionContext.Settings.PacketSize);
                                // Summed in milliseconds for the mean: successes of 10, 20 and 30
                                // ms give 60 and an average of 20 ms.
                                totalDelayTime += pingResult.RoundTripTime.TotalMilliseconds;
                            }
                            else
                            {
                                failCount++;
                                pingErrorMessage = pingResult.Status.ToString();

                                // An ExpirateRequest only writes a timeout frame and the loop goes
                                // on; any other status goes to ReportErrorAndThrow.
                                this.ReportError(pingResult, SessionContext.Settings.ResponseMaxTime);
                            }
                        }
                        catch (SocketException ex)
                        {
                            failCount++;

                            // A TimedOut socket error is handled like a late reply; other socket
                            // errors are reported as SocketError causes.
                            this.ReportError(ex, SessionContext.Settings.ResponseMaxTime);
                        }
                        catch (ApplicationException)
                        {
                            // Counted as a failure with no frame and no error report.
                            failCount++;
                        }
                        finally
                        {
                            // Runs even when an exception leaves the try block, so every attempt,
                            // failed or not, counts toward NumberOfPings and produces a progress
                            // report.
                            ++numberOfPingsSent;

                            CreateAndSendProgressReport(SessionContext.Settings.NumberOfPings, numberOfPingsSent, helper);
                        }

                        // Checked on both sides of the wait so that a state change during the
                        // interval is seen before another ping goes out.
                        SessionContext.ThrowIfCancelledOrFailed();
                        SessionContext.Wait(SessionContext.Settings.IntervalTime);
                        SessionContext.ThrowIfCancelledOrFailed();

                    }
                    while (numberOfPingsSent < SessionContext.Settings.NumberOfPings);

                    // With no success, a recorded status yields InvalidDestinationIPAddress with
                    // that text; if every failure was an exception the text is empty and a generic
                    // Unknown cause is used.
                    if (successCount <= 0)
                    {
                        ReportError(pingErrorMessage);
                    }

                    // The average divides by successCount only when it is positive, and the bounds
                    // fall back to zero, so the MinValue and MaxValue seeds never reach the
                    // result.
                    return new PingSessionResult(
                        SessionContext.Settings.RemoteAddress,
                        numberOfPingsSent,
                        successCount,
                        failCount,
                        successCount > 0 ? maxDelay : TimeSpan.Zero,
                        successCount > 0 ? minDelay : TimeSpan.Zero,
                        successCount > 0 ? TimeSpan.FromMilliseconds(totalDelayTime / successCount) : TimeSpan.Zero);
                });
        }

        protected override void OnReportError(ErrorCause error)
        {
            // Every error cause reported through the base class is written as a PingErrorFrame.
            this.ReportError<PingErrorFrame>(error);
        }

        internal void InternalRegisterPorts(ICollection<PortEntry> portEntries)
        {
            try
            {
                Mediator.TriggerRegisterPorts(portEntries);
            }
            catch (System.Exception ex)
            {
                Tracer.Write(TraceCategory.Session, TraceEventType.Warning, "RegisterPorts - PingExecuterSession - Exception trigger nil 2: {0}", Mediator == null ? "Mediator" : "Datarecorder");
                Tracer.Write(TraceCategory.Session, TraceEventType.Warning, "RegisterPorts - PingExecuterSession Exception {0}", ex.ToString());
                // throw; rethrows the original exception with its stack trace after both trace
                // lines are written.
                throw;
            }
        }

        private void SendResult(TimeSpan responseTime, FileSize packetSize)
        {
            // One PingFrame for each successful reply, carrying its round trip time and the
            // configured packet size.
            this.WriteCallback(new PingFrame(responseTime, packetSize));
        }

        private void ReportError(SocketException socketException, TimeSpan timeout)
        {
            if (socketException.SocketErrorCode != SocketError.TimedOut)
            {
                Trace(TraceEventType.Error, "PingSessionExecuter.ReportError by SocketException: Code {0} - {1}", socketException.SocketErrorCode, socketException.ToString());
                ReportErrorAndThrow(new ErrorCause(PingErrorType.SocketError.Create(), socketException.Message, (int)socketException.SocketErrorCode));
            }
            else
            {
                Trace(TraceEventType.Error, "PingSessionExecuter.ReportError by SocketException - TimedOut: Timeout {0} - {1}", timeout.TotalMilliseconds, socketException.ToString());
                this.WriteCallback(new PingTimeoutFrame(timeout));
            }
        }

        private void ReportError(IPingResult pingResult, TimeSpan timeout)
        {
            if (pingResult.Status == Dart.Sockets.Ping.Status.ExpirateRequest)
            {
                Trace(TraceEventType.Error, "PingSessionExecuter.ReportError by Status {0} > {1}", pingResult.RoundTripTime.TotalMilliseconds, timeout.TotalMilliseconds);
                this.WriteCallback(new PingTimeoutFrame(timeout));
            }
            else
            {
                Trace(TraceEventType.Error, "PingSessionExecuter.ReportError by Status {0}", pingResult.Status);
                this.ReportErrorAndThrow(new ErrorCause(PingErrorType.Unknown.Create(), pingResult.Status.ToString()));
            }
        }

        private void ReportError(string latestPingErrorMessage)
        {
            if (!string.IsNullOrEmpty(latestPingErrorMessage))
            {
                this.Trace(TraceEventType.Error, "PingSessionExecuter.ReportError Invalid destination ip address: {0}", latestPingErrorMessage);
                this.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.InvalidDestinationIPAddress, "Ping Error: " + latestPingErrorMessage));
            }
            else
            {
                this.Trace(TraceEventType.Error, "PingSessionExecuter.ReportError Others, no IPAddress was found");
                this.ReportErrorAndThrow(new ErrorCause(PingErrorType.Unknown.Create(), "Ping failed"));
            }
        }
    }
}
