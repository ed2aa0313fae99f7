/*
 * Tracks each HTTP GET service session through a two-state lifecycle and reports when its first
 * and last packets happen. A service start puts the session in activeSessions as waiting. The
 * first qualifying packet moves it to FirstPacketReceived and calls CreateHttpGetFirstPacket. That
 * packet can be a plain-text "GET … HTTP/1." request line, an HTTPS application-data record, or a
 * first-packet-with-content element for HTTP transfer. Later TCP HTTP packets record the newest
 * timestamp. Then either a last-packet-time message or a service stop calls
 * CreateHttpGetLastPacket and drops the session. The TCP, HTTPS and first-packet handlers ignore
 * sessions that the executer label filter has not registered; OnServiceInformation keeps that
 * filter up to date.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Internal
{
    [ComposerDependency(InformationElementIdentity.DataServiceTypeAndSessionIdentity)]
    [ComposerDependency(MessageIdentity.TcpHttpResponse)]
    [ComposerDependency(MessageIdentity.LastPacketTimeMessage)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(ServiceIdentity.HttpGet)]
    [ComposerDependency(MessageIdentity.HttpsResponse)]
    public class HttpGetFirstAndLastPacketComposer : NORRIRA.InformationElement.HttpGetFirstAndLastPacketComposer
    {
        /// <summary>
        /// A session missing from activeSessions is untracked: either it never started as HttpGet,
        /// or its last packet has already been reported.
        /// </summary>
        private enum HttpGetSessionState
        {
            WaitingForFirstPacket,
            FirstPacketReceived,
        }

        /// <summary>
        /// Keyed by session identity; set to WaitingForFirstPacket on HttpGet service start and
        /// removed once a last packet is created.
        /// </summary>
        private readonly SessionDictionary<HttpGetSessionState> activeSessions;
        /// <summary>
        /// Written only by OnTcpHttpResponse after the first packet, and read only on service stop,
        /// so it holds the latest TCP HTTP packet time.
        /// </summary>
        private readonly SessionDictionary<UtcTime> lastPacketTimes;
        /// <summary>
        /// A plain Dictionary, so the session-dictionary start/stop hooks never touch it; entries
        /// are removed explicitly when a last packet is emitted.
        /// </summary>
        private readonly Dictionary<int, bool> isTimeBasedMeasurementSessions;
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        protected override IComposerTask OnActivate()
        {
            // Each incoming message is routed to exactly one handler by its identity predicate;
            // service information of any service goes to OnServiceInformation.
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive(
                            (IIdentifiable msg) => msg.IsMessage(MessageIdentity.TcpHttpResponse),
                            new ComposerHandler<TcpHttpResponse>(OnTcpHttpResponse)),
                    ComposerTaskBuilder.Receive(
                            (IIdentifiable msg) => msg.IsMessage(MessageIdentity.LastPacketTimeMessage),
                            new ComposerHandler<LastPacketTimeMessage>(OnLastPacketTimeMessage)),
                    ComposerTaskBuilder.Receive(
                            (IIdentifiable msg) => msg.IsMessage(MessageIdentity.HttpsResponse),
                            new ComposerHandler<HttpsResponse>(OnHttpsResponse)),
                    ComposerTaskBuilder.Receive(
                            (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.DataServiceTypeAndSessionIdentity),
                            new ComposerHandler<FirstPacketWithContent>(OnFirstPacketWithContent)),
                    ComposerTaskBuilder.Receive(
                            (IIdentifiable iid) => iid.IsServiceInformation(),
                            new ComposerHandler<ServiceInformation>(OnServiceInformation)));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a new instance whose session tables start out empty.
            return new HttpGetFirstAndLastPacketComposer();
        }

        private void OnTcpHttpResponse(TcpHttpResponse msg)
        {
            // The filter is checked before decoding, so messages from unregistered sessions are
            // never decoded.
            if (!this.sessionExecuterLabelFilter.IsRegistered(msg.SessionIdentity) || !msg.TryDecodeMessage())
            {
                return;
            }

            if (!msg.IsServiceTypeOrNone(new[] { ServiceType.HttpGet, ServiceType.HttpGetObjectDownload }))
            {
                return;
            }

            int sessionIdentity = msg.SessionIdentity;
            HttpGetSessionState state;
            if (!this.TryGetIdentityAndState(ref sessionIdentity, out state))
            {
                return;
            }

            // The time comes from the sniffer header's high/low file-time words, not from
            // msg.UtcTime; only its time zone is reused.
            UtcTime utcTime = TimeConverter.FromWindowsFileTime(
                msg.IpSnifferHeader.TimestampHigh,
                msg.IpSnifferHeader.TimestampLow,
                msg.UtcTime.TimeZoneInfo);
            if (state == HttpGetSessionState.WaitingForFirstPacket)
            {
                // Ordinal prefix and substring test: "GET /a.html HTTP/1.1" qualifies, while "POST
                // /a HTTP/1.1" or a response status line leaves the session waiting.
                if (msg.HttpHeader.StringValue.StartsWith("GET ", StringComparison.Ordinal)
                    && msg.HttpHeader.StringValue.Contains(" HTTP/1."))
                {
                    this.CreateHttpGetFirstPacket(utcTime, msg.SessionIdentity);
                    this.activeSessions[sessionIdentity] = HttpGetSessionState.FirstPacketReceived;
                }
            }
            else if (state == HttpGetSessionState.FirstPacketReceived)
            {
                // Overwritten on every later packet, so only the newest timestamp is kept.
                this.lastPacketTimes[sessionIdentity] = utcTime;
            }
        }

        private void OnHttpsResponse(HttpsResponse msg)
        {
            if (!this.sessionExecuterLabelFilter.IsRegistered(msg.SessionIdentity) || !msg.TryDecodeMessage())
            {
                return;
            }

            int sessionIdentity = msg.SessionIdentity;
            HttpGetSessionState state;
            if (!this.TryGetIdentityAndState(ref sessionIdentity, out state))
            {
                return;
            }

            UtcTime utcTime = TimeConverter.FromWindowsFileTime(
                msg.IpSnifferHeader.TimestampHigh,
                msg.IpSnifferHeader.TimestampLow,
                msg.UtcTime.TimeZoneInfo);

            // Only an application-data record counts as the first packet; HTTPS packets never
            // update lastPacketTimes.
            if (state == HttpGetSessionState.WaitingForFirstPacket && msg.HttpsHeader.IsApplicationData)
            {
                this.CreateHttpGetFirstPacket(utcTime, msg.SessionIdentity);
                this.activeSessions[sessionIdentity] = HttpGetSessionState.FirstPacketReceived;
            }
        }

        private void OnLastPacketTimeMessage(LastPacketTimeMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                HttpGetSessionState state;
                if (this.activeSessions.TryGetValue(msg.SessionIdentity, out state)
                    && state == HttpGetSessionState.FirstPacketReceived)
                {
                    bool isTime;
                    // A session with no time-based flag recorded is treated as false.
                    this.CreateHttpGetLastPacket(msg.UtcTime, msg.SessionIdentity, msg.Value, this.isTimeBasedMeasurementSessions.TryGetValue(msg.SessionIdentity, out isTime) ? isTime : false);
                    // Removing the session makes a later LastPacketTimeMessage or ServiceStop for
                    // it a no-op, so at most one last packet is emitted per start.
                    this.activeSessions.Remove(msg.SessionIdentity);
                    if (this.isTimeBasedMeasurementSessions.ContainsKey(msg.SessionIdentity))
                    {
                        this.isTimeBasedMeasurementSessions.Remove(msg.SessionIdentity);
                    }
                }
            }
        }

        /// <summary>
        /// Plain lookup in activeSessions; sessionIdentity is passed by ref but left unchanged.
        /// </summary>
        private bool TryGetIdentityAndState(ref int sessionIdentity, out HttpGetSessionState state)
        {
            return this.activeSessions.TryGetValue(sessionIdentity, out state);
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // Register runs before the IsRegistered check and UnRegister runs after all other
            // handling, so this service information is judged by the filter state it produces
            // itself.
            this.sessionExecuterLabelFilter.Register(si);
            if (this.sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                // The session dictionaries get the start hook before the HttpGet handling and the
                // stop hook after it, so the stop branch below still sees the session's entries.
                this.activeSessions.OnServiceStartInformation(si);
                this.lastPacketTimes.OnServiceStartInformation(si);

                if (si.Identity == ServiceIdentity.HttpGet)
                {
                    if (si.Action == ServiceAction.ServiceStart)
                    {
                        this.activeSessions[si.SessionIdentity] = HttpGetSessionState.WaitingForFirstPacket;
                        // The flag is read only the first time a session identity starts; a
                        // repeated start keeps the earlier value.
                        if (!this.isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                        {
                            var value = si.GetSetting("TimeBasedMeasurement");
                            // A missing setting means false; any other value is cast to bool.
                            this.isTimeBasedMeasurementSessions[si.SessionIdentity] = value == null ? false : (bool)value;
                        }
                    }
                    else if (si.Action == ServiceAction.ServiceStop)
                    {
                        HttpGetSessionState state;
                        // A stop before any first packet emits nothing.
                        if (this.activeSessions.TryGetValue(si.SessionIdentity, out state) && state == HttpGetSessionState.FirstPacketReceived)
                        {
                            UtcTime time;
                            if (this.lastPacketTimes.TryGetValue(si.SessionIdentity, out time))
                            {
                                bool isTime;
                                // With no LastPacketTimeMessage received, the newest TCP HTTP
                                // packet time is used as both the time and the value. If no such
                                // time was recorded, for example on an HTTPS-only session, no last
                                // packet is created here.
                                this.CreateHttpGetLastPacket(time, si.SessionIdentity, time, this.isTimeBasedMeasurementSessions.TryGetValue(si.SessionIdentity, out isTime) ? isTime : false);
                                this.activeSessions.Remove(si.SessionIdentity);
                                if (this.isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                                {
                                    this.isTimeBasedMeasurementSessions.Remove(si.SessionIdentity);
                                }
                            }
                        }
                    }
                }

                this.activeSessions.OnServiceStopInformation(si);
                this.lastPacketTimes.OnServiceStopInformation(si);
            }

            this.sessionExecuterLabelFilter.UnRegister(si);
        }

        private void OnFirstPacketWithContent(FirstPacketWithContent ie)
        {
            // Only HTTP-transfer content elements can mark the first packet.
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.SessionIdentity) && ie.Value.ServiceType == DataServiceType.HttpTransfer)
            {
                int sessionIdentity = ie.SessionIdentity;
                HttpGetSessionState state;
                if (this.TryGetIdentityAndState(ref sessionIdentity, out state))
                {
                    if (state == HttpGetSessionState.WaitingForFirstPacket)
                    {
                        // Unlike the packet handlers, this uses the element's own UtcTime.
                        this.CreateHttpGetFirstPacket(ie.UtcTime, ie.SessionIdentity);
                        this.activeSessions[sessionIdentity] = HttpGetSessionState.FirstPacketReceived;
                    }
                }
            }
        }
    }
}
