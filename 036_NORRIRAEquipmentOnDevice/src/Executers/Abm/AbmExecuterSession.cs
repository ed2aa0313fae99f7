/*
 * Runs an available bandwidth measurement on a device over a channel. It sends a start request
 * built from the enabled server intervals, waits for event reports for the configured duration
 * plus a margin, then sends a stop request. A one-second timer reports elapsed seconds as progress
 * and calls Done once the duration is reached. Each event report marks its server as failed in a
 * status map that is filled while the start request is built. Connection and name-resolution
 * failures abort only when no server is still marked OK; any other failure aborts at once.
 */
using System.Collections.Generic;
using NORRIRA.Equipment.OnDevice.Messages;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Timers;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceAbm;
using NORRIRA.Decoder.Text.OnDeviceAbm.Tables;
using NORRIRA.Equipment.OnDevice.Messages.Abm.Requests;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;
using OnDevicePropertiesResources = NORRIRA.Equipment.OnDevice.Properties.Resources;

namespace NORRIRA.Equipment.OnDevice.Executers.Abm
{
    internal class AbmExecuterSession : BaseExecuterSession<AvailableBandwidthMeasurementSettings, SessionResult>
    {
        /// <summary>
        /// Keyed by server id 1..N in the order the enabled intervals were added; each value is
        /// true until a failure report arrives for that id. It must be filled by
        /// CreateStartRequest, exactly once per session because Dictionary.Add throws on a key
        /// already present, before any report is analyzed.
        /// </summary>
        private readonly Dictionary<byte, bool> serverStatusIsOk;

        internal AbmExecuterSession(SessionContext<AvailableBandwidthMeasurementSettings> sessionContext, IOnDeviceChannel channel,
            ushort contextId)
            : base(sessionContext, channel, contextId)
        {
            serverStatusIsOk = new Dictionary<byte, bool>();
            Tracer.Write(string.Format("AvailableBandwidthMeasuremenExecuter {0} started with ID={1}", SessionContext.SessionIdentity, ContextId));
        }

        internal override SessionResult Start()
        {
            // Registered before the measurement starts, so an abort at any later point still sends
            // the stop request for this context.
            SessionContext.RegisterAbortHandler(delegate { SendAndReceive(CreateStopRequest()); });
            StartAbm();
            // The result carries no data: the outcome is conveyed through progress reports and the
            // errors thrown by ReportErrorAndThrow.
            return new SessionResult();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Tracer.Write("AvailableBandwidthMeasuremenExecuter " + SessionContext.SessionIdentity + " stopped with ID=" + ContextId);
            }
            base.OnDispose(disposing);
        }

        #region private methods

        private void StartAbm()
        {
            // System.Timers.Timer raises Elapsed on a pool thread every 1000 ms; the using block
            // disposes it even when an error is thrown below.
            using (var timer = new Timer(1000))
            {
                var duration = 0;
                timer.Elapsed += (s, a) =>
                {
                    // Counts whole ticks. With a 60 s duration, ticks 1 to 59 report "n of 60" and
                    // tick 60 calls Done without a report.
                    ++duration;
                    if (duration >= SessionContext.Settings.Duration.TotalSeconds)
                    {
                        SessionContext.Done();
                        return;
                    }
                    SessionContext.ReportProgress(new ProgressReport(string.Format(CultureInfo.InvariantCulture, OnDevicePropertiesResources.StringFormatDuration, duration, SessionContext.Settings.Duration.TotalSeconds)));
                };

                // A response that is not a DecodedMessage becomes null and takes the same
                // invalid-response path as one that fails to decode.
                var startResponse = SendAndReceive(CreateStartRequest()) as DecodedMessage;
                if (startResponse != null && startResponse.TryDecodeMessage())
                {
                    if (startResponse.IsMessage(MessageIdentity.AbmStartCompleted))
                    {
                        SessionContext.ReportProgress(new ProgressReport(string.Format(CultureInfo.InvariantCulture,
                            OnDevicePropertiesResources.StringFormatDuration, duration,
                            SessionContext.Settings.Duration.TotalSeconds)));
                        // Counting starts only after the device confirms the start, so the
                        // reported seconds run from that confirmation.
                        timer.Start();

                        // The wait timeout is the duration plus 30 s, so a 60 s measurement waits
                        // up to 90 s for event reports.
                        WaitAndAnalyze(new List<MessageIdentity>
                        {
                            MessageIdentity.AbmEventReport,
                        },
                            AbortOnFailure,
                            System.TimeSpan.FromSeconds(SessionContext.Settings.Duration.TotalSeconds + 30));
                        // Stopped before the stop request so no further progress ticks are
                        // reported after the measurement ends.
                        timer.Stop();

                        SendAndReceive(CreateStopRequest());
                    }
                    else
                    {
                        SessionContext.ReportProgress(new ProgressReport(OnDevicePropertiesResources.AbmStartFailed));
                        // A decodable response of another kind is reported as a failure that
                        // carries its identity value.
                        SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.PassThroughFailure, OnDevicePropertiesResources.FailureResponse, startResponse.IdentityValue));
                    }
                }
                else
                {
                    SessionContext.ReportProgress(new ProgressReport(OnDevicePropertiesResources.AbmStartFailed));
                    SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ResponseDecoder, OnDevicePropertiesResources.InvalidResponse));
                }
            }
        }

        private void AbortOnFailure(DataModel.Message message)
        {
            // Messages of any other type, or reports that fail to decode, are ignored and the wait
            // continues.
            var failed = message as OnDeviceAbmEventReport;
            if (failed != null
                && failed.TryDecodeMessage())
            {
                var failureEvent = AbmFailureEventsTable.Lookup(failed.FailureEvent);
                SessionContext.ReportProgress(
                    new ProgressReport(
                        string.Format(CultureInfo.CurrentCulture, OnDevicePropertiesResources.AbmFailureEventProgressReport,
                            failed.TargetServerId, failureEvent)));

                // An id outside the map only logs a warning and leaves every server status
                // unchanged.
                if (serverStatusIsOk.ContainsKey(failed.TargetServerId))
                {
                    Tracer.Write(TraceEventType.Error,
                        string.Format("ABM server Id: {0} failure: {1}", failed.TargetServerId,
                            failureEvent));
                    serverStatusIsOk[failed.TargetServerId] = false;
                }
                else
                {
                    Tracer.Write(TraceEventType.Warning,
                        string.Format("ABM event report received with unmatched Id={0} for server test interval",
                            failed.TargetServerId));
                }

                switch (failed.FailureEvent)
                {
                    case AbmFailureEvents.ConnectionFailed:
                        // With two servers, a failure on id 1 leaves id 2 true and the session
                        // continues; a later failure on id 2 leaves no true value and throws. An
                        // empty map also throws at the first report.
                        if (!serverStatusIsOk.ContainsValue(true))
                        {
                            SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ConnectionFailure, failureEvent));
                        }
                        break;
                    case AbmFailureEvents.CouldNotBeResolved:
                        if (!serverStatusIsOk.ContainsValue(true))
                        {
                            SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.DNSFailure, failureEvent));
                        }
                        break;
                    // Any other failure event aborts immediately, whatever the state of the other
                    // servers.
                    default:
                        SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.GeneralFailure, failureEvent));
                        break;
                }
            }
        }

        private BaseRequest CreateStartRequest()
        {
            byte index;
            // Intervals are checked in order 1 to 4 and disabled ones are skipped, so ids follow
            // list position: if only intervals 2 and 4 are enabled, they get ids 1 and 2.
            ICollection<System.Tuple<NetworkAddress, IPPort>> serverAddresses = new Collection<System.Tuple<NetworkAddress, IPPort>>();
            if (SessionContext.Settings.Interval1Enabled)
            {
                serverAddresses.Add(new System.Tuple<NetworkAddress, IPPort>(SessionContext.Settings.ServerAddress, SessionContext.Settings.ServerPort));
            }
            if (SessionContext.Settings.Interval2Enabled)
            {
                serverAddresses.Add(new System.Tuple<NetworkAddress, IPPort>(SessionContext.Settings.ServerAddress2, SessionContext.Settings.ServerPort2));
            }
            if (SessionContext.Settings.Interval3Enabled)
            {
                serverAddresses.Add(new System.Tuple<NetworkAddress, IPPort>(SessionContext.Settings.ServerAddress3, SessionContext.Settings.ServerPort3));
            }
            if (SessionContext.Settings.Interval4Enabled)
            {
                serverAddresses.Add(new System.Tuple<NetworkAddress, IPPort>(SessionContext.Settings.ServerAddress4, SessionContext.Settings.ServerPort4));
            }

            // At most four entries are added, so the byte counter cannot overflow. With no
            // interval enabled, the map stays empty and the request carries no addresses.
            for (index = 1; index <= serverAddresses.Count; index++)
            {
                serverStatusIsOk.Add(index, true);
            }

            return new AbmStartRequest(ContextId, serverAddresses);
        }

        private BaseRequest CreateStopRequest()
        {
            // Carries only the context id; it is sent both after the normal wait and from the
            // abort handler.
            return new AbmStopRequest(ContextId);
        }

        #endregion
    }
}
