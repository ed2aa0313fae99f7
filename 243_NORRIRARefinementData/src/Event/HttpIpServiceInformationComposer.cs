/*
 * Turns HTTP GET service start/stop events, SYN and first-packet information elements and decoded
 * HTTP GET messages into setup-time and access-failure results for each session. OnActivate routes
 * each incoming item to one handler. A service start marks the session active. A SYN records its
 * start time, and the first packet or first HTTP GET then yields a setup duration measured from
 * that time. At service stop, a session that never received a data-carrying HTTP GET message gets
 * failure results chosen by which first events were missing. All state is kept per session
 * identity and is cleared when that session's HTTP GET service stops.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using JetBrains.Annotations;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;


#endregion

namespace NORRIRA.Refinement.Data.Event
{
    /// <summary>
    /// Declares the messages and information elements this composer consumes and the producer under
    /// which its results are published.
    /// </summary>
    [ComposerDependency(MessageIdentity.HttpGet)]
    [ComposerDependency(ServiceIdentity.HttpGet)]
    [ComposerDependency(InformationElementIdentity.FirstSyn)]
    [ComposerDependency(InformationElementIdentity.FirstHttpGet)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(InformationElementIdentity.HttpGetFirstPacket)]

    public class HttpIpServiceInformationComposer : NORRIRA.InformationElement.HttpIpServiceInformationComposer
    {
        #region Private Member Variables
        
        /// <summary>
        /// Time of the latest SYN seen for each active session; setup durations are measured from
        /// it.
        /// </summary>
        private readonly SessionDictionary<UtcTime> startTimePerSession;
        /// <summary>
        /// Sessions whose first packet produced a setup time; these are exempt from the first-byte
        /// failures at stop.
        /// </summary>
        private readonly SessionHashSet firstPacketIsReceived;
        private readonly SessionHashSet firstHttpGetIsReceived;
        /// <summary>
        /// Sessions between an HTTP GET service start and stop; the element handlers ignore any
        /// other session.
        /// </summary>
        private readonly HashSet<int> activeHttpGetSession;
        /// <summary>
        /// Time-based measurement flag read once from the start settings and passed into every
        /// result for the session.
        /// </summary>
        private readonly Dictionary<int, bool> isTimeBasedMeasurementSessions;
        /// <summary>
        /// Sessions that received a decoded HTTP GET message with a positive size; any such session
        /// gets no access failure at stop.
        /// </summary>
        private readonly HashSet<int> httpGetMessageWithDataReceived;
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        #endregion

        #region Protected Overrides
        
        /// <summary>
        /// Each item goes to the first receiver whose predicate matches it, so one handler runs per
        /// item.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<FirstSyn>(ie => ie.IsInformationElement(InformationElementIdentity.FirstSyn), OnFirstSyn),
                    ComposerTaskBuilder.Receive<HttpGetMessage>(msg => msg.IsMessage(MessageIdentity.HttpGet), OnHttpGetMessage),
                    ComposerTaskBuilder.Receive<HttpGetFirstPacket>(ie => ie.IsInformationElement(InformationElementIdentity.HttpGetFirstPacket), OnHttpGetFirstPacket),
                    ComposerTaskBuilder.Receive<FirstHttpGet>(ie => ie.IsInformationElement(InformationElementIdentity.FirstHttpGet), OnFirstHttpGet),
                    ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new HttpIpServiceInformationComposer();
        }

        #endregion

        #region Event Handler Methods
        
        /// <summary>
        /// The filter is registered first so the check below sees this item, and it is unregistered
        /// last. The start-information calls run before the action is handled and the
        /// stop-information calls after it, so OnServiceStop reads the collections before they
        /// receive the stop.
        /// </summary>
        private void OnServiceInformation(ServiceInformation si)
        {
            sessionExecuterLabelFilter.Register(si);

            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                startTimePerSession.OnServiceStartInformation(si);
                firstPacketIsReceived.OnServiceStartInformation(si);
                firstHttpGetIsReceived.OnServiceStartInformation(si);

                switch ((ServiceAction)si.Action)
                {
                    case ServiceAction.Start:
                        OnServiceStart(si);
                        break;

                    case ServiceAction.Stop:
                        OnServiceStop(si);
                        break;
                }

                startTimePerSession.OnServiceStopInformation(si);
                firstPacketIsReceived.OnServiceStopInformation(si);
                firstHttpGetIsReceived.OnServiceStopInformation(si);
            }
            
            sessionExecuterLabelFilter.UnRegister(si);
        }

        private void OnServiceStart(ServiceInformation si)
        {
            // The flag is read only for a session not yet cached, and a missing setting counts as
            // false.
            if (!isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
            {
                object value = si.GetSetting(Settings.IsTimeBasedMeasurement);
                isTimeBasedMeasurementSessions[si.SessionIdentity] = (value != null) && (bool)value;
            }
            activeHttpGetSession.Add(si.SessionIdentity);
            // Clears any data mark left over so this start begins without one.
            httpGetMessageWithDataReceived.Remove(si.SessionIdentity);
        }

        private void OnServiceStop(ServiceInformation si)
        {
            // Only the HTTP GET service's own stop for an active session is evaluated; other stops
            // leave the state untouched.
            if (activeHttpGetSession.Contains(si.SessionIdentity) && si.Identity == ServiceIdentity.HttpGet)
            {
                // Example: with no first packet but a first HTTP GET, the general failure and
                // Method A are both raised with FirstByte and Method B is skipped. With neither
                // event, the general failure uses HttpGet, Method A uses FirstByte and Method B
                // uses FirstPacket. With only the first packet, only Method B is raised.
                if (!httpGetMessageWithDataReceived.Contains(si.SessionIdentity))
                {
                    bool isFirstPacketReceived = firstPacketIsReceived.Contains(si.SessionIdentity);
                    if (!isFirstPacketReceived && !firstHttpGetIsReceived.Contains(si.SessionIdentity))
                    {
                        var notReceivedTriggerAndSessionIdentity = new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.HttpGet, si.SessionIdentity, IsTimeBasedMeasurement(si.SessionIdentity));
                        CreateHttpIpServiceAccessFailure(si.UtcTime, notReceivedTriggerAndSessionIdentity);
                    }
                    else if (!isFirstPacketReceived)
                    {
                        var notReceivedTriggerAndSessionIdentity = new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.FirstByte, si.SessionIdentity, IsTimeBasedMeasurement(si.SessionIdentity));
                        CreateHttpIpServiceAccessFailure(si.UtcTime, notReceivedTriggerAndSessionIdentity);
                    }

                    if (!isFirstPacketReceived)
                    {
                        var notReceivedTriggerAndSessionIdentity = new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.FirstByte, si.SessionIdentity, IsTimeBasedMeasurement(si.SessionIdentity));
                        CreateHttpIpServiceAccessFailureMethodA(si.UtcTime, notReceivedTriggerAndSessionIdentity);
                    }

                    if (!firstHttpGetIsReceived.Contains(si.SessionIdentity))
                    {
                        var notReceivedTriggerAndSessionIdentity = new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.FirstPacket, si.SessionIdentity, IsTimeBasedMeasurement(si.SessionIdentity));
                        CreateHttpIpServiceAccessFailureMethodB(si.UtcTime, notReceivedTriggerAndSessionIdentity);
                    }
                }
                
                // Cleanup runs whether or not failures were raised, so a reused session identity
                // starts without stale state.
                httpGetMessageWithDataReceived.Remove(si.SessionIdentity);

                if (isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                {
                    isTimeBasedMeasurementSessions.Remove(si.SessionIdentity);
                }
                activeHttpGetSession.Remove(si.SessionIdentity);
            }
        }

        private void OnFirstSyn([NotNull] FirstSyn ie)
        {
            // Packet-switched and circuit-switched SYNs both set the start time, and each SYN
            // overwrites the earlier one. Other service types leave it unchanged.
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity) &&
                activeHttpGetSession.Contains(ie.Value.SessionIdentity))
            {
                if (ie.Value.ServiceType == DataServiceType.Ps)
                {
                    startTimePerSession[ie.Value.SessionIdentity] = ie.UtcTime;
                }
                else if (ie.Value.ServiceType == DataServiceType.Cs)
                {
                    startTimePerSession[ie.Value.SessionIdentity] = ie.UtcTime;
                }
            }
        }

        /// <summary>
        /// The element's Value is the session identity itself.
        /// </summary>
        private void OnHttpGetFirstPacket([NotNull] HttpGetFirstPacket ie)
        {
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value) &&
                activeHttpGetSession.Contains(ie.Value))
            {
                UtcTime startTime;
                // Without a recorded SYN time nothing is produced and the session is not marked,
                // so the stop may still report a first-byte failure.
                if (startTimePerSession.TryGetValue(ie.Value, out startTime))
                {
                    firstPacketIsReceived.Add(ie.Value);

                    // Example: SYN at 10.00 s and first packet at 10.35 s give a duration of 0.35
                    // s, reported as both the general and the Method A setup time.
                    var duration = new Duration(ie.UtcTime - startTime);
                    bool isTimeBasedMeasurement = IsTimeBasedMeasurement(ie.Value);
                    CreateHttpIpServiceSetupTime(ie.UtcTime, duration, KpiMethodValue.MethodA, ie.Value, isTimeBasedMeasurement);
                    CreateHttpIpServiceSetupTimeMethodA(ie.UtcTime, duration, KpiMethodValue.MethodA, ie.Value, isTimeBasedMeasurement);
                }
            }
        }

        private void OnFirstHttpGet([NotNull] FirstHttpGet ie)
        {
            // The flag is read before the type check, but it is only used when a setup time is
            // produced.
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                bool isTimeBasedMeasurement = IsTimeBasedMeasurement(ie.Value.SessionIdentity);
                // Only packet-switched first GETs count here, unlike OnFirstSyn, which also
                // accepts circuit-switched.
                if (activeHttpGetSession.Contains(ie.Value.SessionIdentity) && ie.Value.ServiceType == DataServiceType.Ps)
                {
                    UtcTime startTime;
                    if (startTimePerSession.TryGetValue(ie.Value.SessionIdentity, out startTime))
                    {
                        // Marking the session suppresses the Method B failure at stop; the
                        // duration runs from the latest SYN exactly as in Method A.
                        firstHttpGetIsReceived.Add(ie.Value.SessionIdentity);

                        var duration = new Duration(ie.UtcTime - startTime);
                        CreateHttpIpServiceSetupTime(ie.UtcTime, duration, KpiMethodValue.MethodB, ie.Value.SessionIdentity, isTimeBasedMeasurement);
                        CreateHttpIpServiceSetupTimeMethodB(ie.UtcTime, duration, KpiMethodValue.MethodB, ie.Value.SessionIdentity, isTimeBasedMeasurement);
                    }
                }
            }
        }

        private void OnHttpGetMessage([NotNull] HttpGetMessage msg)
        {
            // Decoding must succeed and the received size must be valid and above zero; an empty
            // body does not mark the session. The filter and the active set are not checked, so a
            // mark may come before the service start, which then clears it.
            if (msg.TryDecodeMessage() && msg.Received.IsValid &&
                (msg.Received.Size > 0))
            {
                httpGetMessageWithDataReceived.Add(msg.SessionIdentity);
            }
        }

        /// <summary>
        /// Unknown sessions, including those already cleaned up at stop, report false.
        /// </summary>
        private bool IsTimeBasedMeasurement(int sessionIdentity)
        {
            bool result;
            if (isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out result))
            {
                return result;
            }
            return false;
        }

        #endregion

        #region Constructors

        public HttpIpServiceInformationComposer()
        {
            // The three session collections share the same HTTP GET and WAP GET configuration, so
            // they track the same sessions.
            startTimePerSession = new SessionDictionary<UtcTime>(ServiceIdentity.HttpGet, new[] { ServiceIdentity.WapGet });
            firstPacketIsReceived = new SessionHashSet(ServiceIdentity.HttpGet, new[] { ServiceIdentity.WapGet });
            firstHttpGetIsReceived = new SessionHashSet(ServiceIdentity.HttpGet, new[] { ServiceIdentity.WapGet });
            activeHttpGetSession = new HashSet<int>();
            isTimeBasedMeasurementSessions = new Dictionary<int, bool>();
            httpGetMessageWithDataReceived = new HashSet<int>();
            // The filter limits processing to HTTP GET sessions for the RefinementData producer;
            // the element handlers consult it before touching state.
            sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.RefinementData, new[] { ServiceIdentity.HttpGet });
        }
        #endregion
    }
}
