/*
 * Runs a trace route to the session's remote address by sending one probe per hop index, starting
 * at 1 and rising toward the configured maximum. Start passes InternalExecute to the base Execute,
 * which supplies the local addresses, the resolved remote address and a result helper. Each
 * accepted reply is stored in the shared hops list and written back as a frame, and its status
 * decides whether the loop goes on. After the loop, the stored list becomes the session result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Equipment.Data.Properties;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using Dart.Sockets.Ping;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Data
{
    [Serializable]
    public class TraceRouteExecuterSession : BaseDataExecuterSession<TraceRouteSettings, TraceRouteSessionResult>
    {
        /// <summary>
        /// Replies in the order they were received; after the loop they build the result and decide
        /// whether the trace succeeded.
        /// </summary>
        private readonly List<IPingResult> hops;
        private readonly int maximumNumberOfHops;
        private readonly int hopTimeout;
        private readonly IDartPingWrapper dartPingWrapper;

        public TraceRouteExecuterSession(SessionContext<TraceRouteSettings> sessionContext, TraceRouteExecuter executer, IDartPingWrapper dartPingWrapper)
            : base(sessionContext, executer)
        {
            hops = new List<IPingResult>();
            this.dartPingWrapper = dartPingWrapper;
            maximumNumberOfHops = SessionContext.Settings.MaximumNumberOfHops;
            // The cast drops fractional milliseconds, so a 2.5 s setting gives 2500.
            hopTimeout = (int)SessionContext.Settings.HopTimeout.TotalMilliseconds;
        }

        public override TraceRouteSessionResult Start()
        {
            NetworkAddress remoteAddress = SessionContext.Settings.RemoteAddress;

            return Execute(remoteAddress, InternalExecute);
        }

        protected override void OnReportError(ErrorCause error)
        {
            ReportError<TraceRouteErrorFrame>(error);
        }

        private TraceRouteSessionResult InternalExecute(LocalIPAddresses localAddresses, IPAddress remoteAddress, DataSessionResultHelper dataSessionResultHelper)
        {
            bool wasSuccessful;

            // The port entry is registered before any probe is sent.
            RegisterTraceRoutePort();

            IPAddress localAdress = localAddresses.GetBindingAddress(remoteAddress);

            // Hop numbering starts at 1 here, while each hop in the result carries its zero-based
            // list position.
            int hopIndex = 1;

            // The loop ends at the maximum, or as soon as TraceHop returns false, for example on a
            // Success reply.
            while (hopIndex <= maximumNumberOfHops)
            {
                if (!TraceHop(remoteAddress, localAdress, hopIndex))
                {
                    break;
                }
                CreateAndSendProgressReport(maximumNumberOfHops, hopIndex, dataSessionResultHelper);
                hopIndex++;
            }

            if (hops.Any())
            {
                // Only the final hop counts: TimeExceeded, TimeExceeded, Success gives true, while
                // reaching the maximum on a TimeExceeded reply gives false.
                wasSuccessful = hops.Last().Status == Status.Success;
            }
            else
            {
                wasSuccessful = false;
            }

            // Timed-out hops stay in the list and are marked through the last constructor
            // argument.
            return new TraceRouteSessionResult(SessionContext.Settings.RemoteAddress, hops.Select((hop, i) => new TraceRouteHop(new NetworkAddress(hop.Address), hop.RoundTripTime, i, hop.Status == Status.Timeout)).ToList(), wasSuccessful);
        }

        private bool TraceHop(IPAddress remoteAddress, IPAddress destination, int hopIndex)
        {
            bool shouldAdvance = false;

            try
            {
                // The current hop index goes in as the second argument and the local binding
                // address as the third.
                IPingResult echo = dartPingWrapper.Send(remoteAddress, hopIndex, destination, null, hopTimeout, true);

                Tracer.Write(TraceCategory.ConnectionOriented, TraceEventType.Verbose, "TraceRoute Hop received: CALDARIO:{0}, Status:{1}, Address:{2}, RTS:{3}", echo.TimeToLive, echo.Status, echo.Address, echo.RoundTripTime);

                // Cancellation is checked only after a reply arrives, so a cancelled session can
                // still wait up to one hop timeout.
                SessionContext.ThrowIfCancelledOrFailed();

                if (IsPingStatusValid(echo))
                {
                    hops.Add(echo);

                    SendResult(echo);

                    shouldAdvance = ShouldAdvanceToNextHop(echo);
                }
            }
            catch (SocketException ex)
            {
                // A socket failure is reported as a general socket error and ends the session.
                ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.SocketGeneralFailure, ex.Message, ex.ErrorCode));
            }
            catch (ApplicationException)
            {
            }

            // If an ApplicationException was caught, this is still false, so the loop in
            // InternalExecute stops at this hop.
            return shouldAdvance;
        }
        
        private bool ShouldAdvanceToNextHop(IPingResult echo)
        {
            // Only these three statuses let the trace probe the next hop; Success and every other
            // status stop it.
            return (echo.Status == Status.DestinationUnreachable) || (echo.Status == Status.TimeExceeded) || (echo.Status == Status.Timeout);
        }

        private bool IsPingStatusValid(IPingResult echo)
        {
            bool s = true;

            if (echo.Status == Status.Timeout)
            {
                // A timed-out hop gets this timeout frame instead of the regular frame, which
                // SendResult skips for timeouts.
                WriteCallback(new TraceRouteTimeoutFrame(TimeSpan.FromMilliseconds(hopTimeout), echo.Address, echo.TimeToLive));
            }
            if (echo.Status == Status.CaldarioExpired)
            {
                // CaldarioExpired aborts the whole session through an error instead of just ending
                // the loop.
                ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.HostUnreachableOrTimeToLiveExceeded, Properties.Resources.TraceRouteUnreachable));
            }

            return s;
        }

        private void SendResult(IPingResult echo)
        {
            if (echo.Status != Status.Timeout)
            {
                WriteCallback(new TraceRouteFrame(echo.RoundTripTime, echo.Address, echo.TimeToLive));
            }
        }

        private void RegisterTraceRoutePort()
        {
            var typeByServiceList = new List<PortEntry>{new PortEntry(0, TransportType.Tcp, ServiceType.TraceRoute, SessionContext.SessionIdentity)};

            Mediator.TriggerRegisterPorts(typeByServiceList);
        }
    }
}
