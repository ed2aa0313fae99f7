/*
 * Measures HTTP GET and POST data transfer times per session by pairing a first-packet time with
 * the last-packet time, and publishes the result when the session ends without an error. Each
 * direction keeps two first-packet sources, method A and method B, and a last-packet element turns
 * whichever of them exist into a per-session duration record. End elements only mark a session as
 * pending; the transfer-time outputs and any buffered service notice are handled later in
 * OnFinalCompose2. Error elements publish cutoff outputs at once and mark the session, so its
 * later end produces no transfer time. Every element handler except the service-information one
 * ignores sessions the label filter does not report as registered.
 */
namespace NORRIRA.Refinement.Data.Event
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Composable that calculates HTTP transfer delays.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.HttpPostError)]
    [ComposerDependency(ServiceIdentity.HttpGet)]
    [ComposerDependency(ServiceIdentity.HttpPost)]
    [ComposerDependency(MessageIdentity.FirstHttpGetMessage)]
    [ComposerDependency(InformationElementIdentity.HttpPostEnd)]
    [ComposerDependency(InformationElementIdentity.HttpGetLastPacketTime)]
    [ComposerDependency(InformationElementIdentity.HttpPostLastPackeTime)]
    [ComposerDependency(InformationElementIdentity.HttpGetFirstPacketTime)]
    [ComposerDependency(InformationElementIdentity.FirstHttpGetMessage)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(InformationElementIdentity.HttpEnd)]
    [ComposerDependency(InformationElementIdentity.HttpGetErrorCause)]
    [ComposerDependency(InformationElementIdentity.HttpPostFirstPacket)]
    public class HttpDataTransferTimeComposer : NORRIRA.InformationElement.HttpDataTransferTimeComposer
    {
        /// <summary>
        /// Last-packet record for each POST session, written by OnHttpPostLastPacket and read when
        /// a POST end is flushed in OnFinalCompose2; a newer last packet for the same session
        /// replaces the older record.
        /// </summary>
        private readonly SessionDictionary<DataTransferInfo> httpPostInfo;
        /// <summary>
        /// Same record for GET sessions; the constructor also scopes it to WapGet sessions.
        /// </summary>
        private readonly SessionDictionary<DataTransferInfo> httpGetInfo;
        /// <summary>
        /// IsTimeBasedMeasurement setting captured at service start and used only to tag cutoff
        /// outputs; sessions missing from it are treated as false.
        /// </summary>
        private readonly SessionDictionary<bool> isTimeBasedMeasurementSessions;
        /// <summary>
        /// GET first-packet time from HttpGetFirstPacket elements (method A); whether a key is
        /// present also decides which cutoff outputs an HTTP error produces.
        /// </summary>
        private readonly SessionDictionary<UtcTime> httpGetFirstPacketTimeMethodA;
        /// <summary>
        /// GET first-packet time from FirstHttpGet elements (method B).
        /// </summary>
        private readonly SessionDictionary<UtcTime> httpGetFirstPacketTimeMethodB;
        /// <summary>
        /// POST first-packet time from HttpPostFirstPacket elements (method A).
        /// </summary>
        private readonly SessionDictionary<UtcTime> httpPostFirstPacketTimeMethodA;
        /// <summary>
        /// POST method B first-packet time, read by CalculateHttpPostSetupTimeMethodB and
        /// OnHttpPostError.
        /// </summary>
        private readonly SessionDictionary<UtcTime> httpPostFirstPacketTimeMethodB;
        /// <summary>
        /// Sessions that had a POST error; a flushed POST end for such a session publishes nothing.
        /// </summary>
        private readonly SessionHashSet httpPostErrorMessageReceived;
        /// <summary>
        /// Sessions that had a GET error; a flushed GET end for such a session publishes nothing.
        /// </summary>
        private readonly SessionHashSet httpGetErrorMessageReceived;
        /// <summary>
        /// Session whose POST end arrived since the last final compose; only one is held, so a
        /// second end before the flush overwrites the first.
        /// </summary>
        private int? pendingHttpPostSessionEnd;
        /// <summary>
        /// Session whose GET end arrived since the last final compose, with the same single-slot
        /// overwrite rule.
        /// </summary>
        private int? pendingHttpGetSessionEnd;
        /// <summary>
        /// Service notice buffered by OnServiceInformation until OnFinalCompose2; a later notice
        /// replaces an earlier one that was not yet flushed.
        /// </summary>
        private ServiceInformation pendingServiceInformation;
        /// <summary>
        /// Decides which sessions the handlers act on; built for the RefinementData producer and
        /// the HttpGet and HttpPost services.
        /// </summary>
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

        /// <summary>
        /// Called when an activated composer is equilibrium, to create an 
        /// initial IComposerTask to be executed.
        /// </summary>
        /// <returns>Returns an IComposerTask to be executed.</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Reduce later")]
        protected override IComposerTask OnActivate()
        {
            // Waits for any one of the listed elements. Each Receive pairs a type with an identity
            // check, so an element of the right type but another identity is not routed to that
            // handler. GET errors arrive as HttpError tagged HttpGetErrorCause.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HttpGetFirstPacket>
                    (ie => ie.IsInformationElement(InformationElementIdentity.HttpGetFirstPacketTime), OnHttpGetFirstPacket),
                ComposerTaskBuilder.Receive<FirstHttpGet>
                    (ie => ie.IsInformationElement(InformationElementIdentity.FirstHttpGetMessage), OnFirstHttpGet),
                ComposerTaskBuilder.Receive<HttpGetLastPacket>
                    (ie => ie.IsInformationElement(InformationElementIdentity.HttpGetLastPacketTime), OnHttpGetLastPacket),
                ComposerTaskBuilder.Receive<HttpError>
                    (ie => ie.IsInformationElement(InformationElementIdentity.HttpGetErrorCause), OnHttpError),
                ComposerTaskBuilder.Receive<HttpPostFirstPacket>
                    (ie => ie.IsInformationElement(InformationElementIdentity.HttpPostFirstPacket), OnHttpPostFirstPacket),
                ComposerTaskBuilder.Receive<HttpPostLastPacket>
                    (ie => ie.IsInformationElement(InformationElementIdentity.HttpPostLastPackeTime), OnHttpPostLastPacket),
                ComposerTaskBuilder.Receive<HttpEnd>
                    (ie => ie.IsInformationElement(InformationElementIdentity.HttpEnd), OnHttpEnd),
                ComposerTaskBuilder.Receive<HttpPostEnd>
                    (ie => ie.IsInformationElement(InformationElementIdentity.HttpPostEnd), OnHttpPostEnd),
                ComposerTaskBuilder.Receive<HttpPostError>
                    (ie => ie.IsInformationElement(InformationElementIdentity.HttpPostError), OnHttpPostError),
                ComposerTaskBuilder.Receive<ServiceInformation>
                    (iid => iid.IsServiceInformation(), OnServiceInformation));
        }

        /// <summary>
        /// Create new instance of HttpDataTransferTimeComposer.
        /// </summary>
        /// <returns>A new concrete instance of type HttpDataTransferTimeComposer.</returns>
        protected override IComposer OnCreateDefault()
        {
            // Goes through the constructor, so the new instance starts with empty session
            // containers and no pending ends.
            return new HttpDataTransferTimeComposer();
        }

        /// <summary>
        /// Called by Composer base when FinalCompose is executed
        /// </summary>
        /// <param name="producerInput">Received producer or input object.</param>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // Flushes pending work in a fixed order: POST end, then GET end, then the buffered
            // service notice, so the stored records are read before the session containers are
            // handed that notice.
            int currentSessionIdentity;
            if (pendingHttpPostSessionEnd.HasValue)
            {
                var sessionIdentity = pendingHttpPostSessionEnd.Value;
                // Cleared before publishing, so an end is flushed only once even when no record
                // exists for the session.
                pendingHttpPostSessionEnd = null;
                DataTransferInfo dataTransferInfo;
                // Publishes only when a last-packet record exists and no POST error was seen; an
                // end with no last packet, or one after an error, is dropped silently.
                if (httpPostInfo.TryGetValue(sessionIdentity, out dataTransferInfo) &&
                    !httpPostErrorMessageReceived.Contains(sessionIdentity))
                {
                    // The combined output carries both durations; the method A output copies the A
                    // duration and sets B to Duration.InvalidValue. POST publishes no method B
                    // output here.
                    CreateHttpPostTransferTime(dataTransferInfo.UtcTime, dataTransferInfo.MultiMethodDurationValue);
                    CreateHttpPostTransferTimeMethodA(
                        dataTransferInfo.UtcTime, 
                        new MultiMethodDurationValue(
                            dataTransferInfo.MultiMethodDurationValue.DurationMethodA,
                            Duration.InvalidValue,
                            sessionIdentity,
                            dataTransferInfo.MultiMethodDurationValue.IsTimeBasedMeasurement));
                }
            }
            
            if (pendingHttpGetSessionEnd.HasValue)
            {
                currentSessionIdentity = pendingHttpGetSessionEnd.Value;
                pendingHttpGetSessionEnd = null;

                DataTransferInfo dataTransferInfo;
                // Same rule as for POST: a record must exist and no GET error may have been seen.
                if (httpGetInfo.TryGetValue(currentSessionIdentity, out dataTransferInfo) && 
                    !httpGetErrorMessageReceived.Contains(currentSessionIdentity))
                {
                    // GET publishes three outputs: combined, method A and method B. Each
                    // single-method output keeps its own duration and replaces the other with
                    // Duration.InvalidValue; for example, a record with A = 2.5 s and B = 2.1 s
                    // yields (2.5, invalid) for A and (invalid, 2.1) for B.
                    this.CreateHttpDataTransferTime(
                        dataTransferInfo.UtcTime,
                        dataTransferInfo.MultiMethodDurationValue);

                    this.CreateHttpDataTransferTimeMethodA(
                        dataTransferInfo.UtcTime, 
                        new MultiMethodDurationValue(
                            dataTransferInfo.MultiMethodDurationValue.DurationMethodA, 
                            Duration.InvalidValue, 
                            currentSessionIdentity,
                            dataTransferInfo.MultiMethodDurationValue.IsTimeBasedMeasurement));

                    this.CreateHttpDataTransferTimeMethodB(
                        dataTransferInfo.UtcTime,
                        new MultiMethodDurationValue(
                            Duration.InvalidValue,
                            dataTransferInfo.MultiMethodDurationValue.DurationMethodB,
                            currentSessionIdentity,
                            dataTransferInfo.MultiMethodDurationValue.IsTimeBasedMeasurement));
                }
            }

            if (pendingServiceInformation != null)
            {
                // Handled after both flushes, then cleared so each notice is processed once.
                this.ProcessServiceInformation(pendingServiceInformation);
                pendingServiceInformation = null;
            }
        }

        /// <summary>
        /// Buffers the notice only if the session counts as registered after Register has been
        /// applied; UnRegister runs in both cases, and the buffered notice is processed at the next
        /// final compose.
        /// </summary>
        private void OnServiceInformation(ServiceInformation si)
        {
            this.sessionExecuterLabelFilter.Register(si);
            if (this.sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                this.pendingServiceInformation = si;
            }

            this.sessionExecuterLabelFilter.UnRegister(si);
        }

        private void OnHttpGetFirstPacket(HttpGetFirstPacket ie)
        {
            // First-packet elements carry the session identity directly in Value, while the other
            // elements carry it in Value.SessionIdentity.
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value))
            {
                // Overwrites any earlier first-packet time for the session, so the latest one
                // becomes the start.
                this.httpGetFirstPacketTimeMethodA[ie.Value] = ie.UtcTime;
            }
        }

        private void OnFirstHttpGet(FirstHttpGet ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                // Records the element's own UtcTime as the method B start.
                this.httpGetFirstPacketTimeMethodB[ie.Value.SessionIdentity] = ie.UtcTime;
            }
        }

        private void OnHttpGetLastPacket(HttpGetLastPacket ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                int sessionIdentity = ie.Value.SessionIdentity;

                // Both durations are measured up to the packet's LastPacketTime, while the stored
                // record keeps the element's UtcTime as the output timestamp.
                Duration durationMethodA = 
                    this.CalculateHttpGetSetupTimeMethodA(ie, sessionIdentity);
                Duration durationMethodB = 
                    this.CalculateHttpGetSetupTimeMethodB(ie, sessionIdentity);

                // Only stores the record; nothing is published until an HttpEnd for this session
                // is flushed in OnFinalCompose2.
                this.httpGetInfo[sessionIdentity] =
                    new DataTransferInfo(
                    ie.UtcTime,
                    new MultiMethodDurationValue(
                    durationMethodA,
                    durationMethodB,
                    sessionIdentity,
                    ie.Value.IsTimeBasedMeasurement));
            }
        }

        /// <summary>
        /// Duration from the method A first packet to LastPacketTime; for example, a first packet
        /// at 10.0 s and a last packet at 12.5 s gives 2.5 s. Without a recorded first packet the
        /// result is Duration.InvalidValue.
        /// </summary>
        private Duration CalculateHttpGetSetupTimeMethodA(HttpGetLastPacket ie, int sessionIdentity)
        {
            UtcTime utcTimeForFirstPacket;
            if (this.httpGetFirstPacketTimeMethodA.TryGetValue(sessionIdentity, out utcTimeForFirstPacket))
            {
                return new Duration(ie.Value.LastPacketTime - utcTimeForFirstPacket);
            }

            return Duration.InvalidValue;
        }

        /// <summary>
        /// Same calculation against the method B start.
        /// </summary>
        private Duration CalculateHttpGetSetupTimeMethodB(HttpGetLastPacket ie, int sessionIdentity)
        {
            UtcTime utcTimeForFirstPacket;
            if (this.httpGetFirstPacketTimeMethodB.TryGetValue(sessionIdentity, out utcTimeForFirstPacket))
            {
                return new Duration(ie.Value.LastPacketTime - utcTimeForFirstPacket);
            }

            return Duration.InvalidValue;
        }

        /// <summary>
        /// Executes when an <see cref="HttpError"/> to be handled.
        /// </summary>
        /// <param name="ie">Received HttpError</param>
        private void OnHttpError(HttpError ie)
        {
            // Errors from unregistered sessions are ignored and do not mark the session.
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                var sessionIdentity = ie.SessionIdentity;
                bool isTimeBasedMeasurement;
                // Defaults to false when no service start recorded a setting for the session.
                if (this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out isTimeBasedMeasurement) == false)
                {
                    isTimeBasedMeasurement = false;
                }

                // The combined cutoff reason depends on which start was seen: method A wins with
                // NetworkTransactionTimedOut, otherwise method B gives ServiceFailure; with
                // neither start, no combined cutoff is published.
                if (this.httpGetFirstPacketTimeMethodA.ContainsKey(sessionIdentity))
                {
                    this.CreateHttpDataTransferCutoff(
                        ie.UtcTime,
                        new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.NetworkTransactionTimedOut, sessionIdentity, isTimeBasedMeasurement));
                }
                else if (this.httpGetFirstPacketTimeMethodB.ContainsKey(sessionIdentity))
                {
                    this.CreateHttpDataTransferCutoff(
                        ie.UtcTime,
                        new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.ServiceFailure, sessionIdentity, isTimeBasedMeasurement));
                }

                // Per-method cutoffs do not depend on the choice above; a session with both starts
                // yields three cutoffs (combined, A, B), and one with only a B start yields two.
                if (this.httpGetFirstPacketTimeMethodA.ContainsKey(sessionIdentity))
                {
                    this.CreateHttpDataTransferCutoffMethodA(
                        ie.UtcTime, 
                        new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.NetworkConnectionLost, sessionIdentity, isTimeBasedMeasurement));
                }

                if (this.httpGetFirstPacketTimeMethodB.ContainsKey(sessionIdentity))
                {
                    this.CreateHttpDataTransferCutoffMethodB(
                        ie.UtcTime,
                        new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.ServiceFailure, sessionIdentity, isTimeBasedMeasurement));
                }

                // Marks the session so a later flushed HttpEnd publishes no transfer time; the
                // mark is added even when no cutoff was published.
                this.httpGetErrorMessageReceived.Add(sessionIdentity);
            }
        }

        private void OnHttpEnd(HttpEnd ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                // Only records the session; publishing waits for OnFinalCompose2.
                pendingHttpGetSessionEnd = ie.Value.SessionIdentity;
            }
        }

        private void OnHttpPostFirstPacket(HttpPostFirstPacket ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value))
            {
                // The latest POST first packet overwrites earlier ones.
                httpPostFirstPacketTimeMethodA[ie.Value] = ie.UtcTime;
            }
        }

        private void OnHttpPostLastPacket(HttpPostLastPacket ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                int sessionIdentity = ie.Value.SessionIdentity;

                Duration durationMethodA = 
                    this.CalculateHttpPostSetupTimeMethodA(ie, sessionIdentity);
                Duration durationMethodB = 
                    this.CalculateHttpPostSetupTimeMethodB(ie, sessionIdentity);

                // Stored until an HttpPostEnd for the session is flushed.
                this.httpPostInfo[sessionIdentity] = 
                    new DataTransferInfo(
                    ie.UtcTime,
                    new MultiMethodDurationValue(
                    durationMethodA, 
                    durationMethodB,
                    sessionIdentity,
                    ie.Value.IsTimeBasedMeasurement));
            }
        }

        /// <summary>
        /// Same arithmetic as the GET methods, against the POST method A start.
        /// </summary>
        private Duration CalculateHttpPostSetupTimeMethodA(HttpPostLastPacket ie, int sessionIdentity)
        {
            UtcTime utcTimeForFirstPacket;
            if (this.httpPostFirstPacketTimeMethodA.TryGetValue(sessionIdentity, out utcTimeForFirstPacket))
            {
                return new Duration(ie.Value.LastPacketTime - utcTimeForFirstPacket);
            }
            
            return Duration.InvalidValue;
        }

        /// <summary>
        /// Uses the POST method B start and returns Duration.InvalidValue when the session has
        /// none.
        /// </summary>
        private Duration CalculateHttpPostSetupTimeMethodB(HttpPostLastPacket ie, int sessionIdentity)
        {
            UtcTime utcTimeForFirstPacket;
            if (this.httpPostFirstPacketTimeMethodB.TryGetValue(sessionIdentity, out utcTimeForFirstPacket))
            {
                return new Duration(ie.Value.LastPacketTime - utcTimeForFirstPacket);
            }

            return Duration.InvalidValue;
        }

        private void OnHttpPostEnd(HttpPostEnd ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                // Only records the session; the POST transfer time is published in
                // OnFinalCompose2.
                pendingHttpPostSessionEnd = ie.Value.SessionIdentity;
            }
        }

        /// <summary>
        /// Executes when an <see cref="HttpPostError"/> to be handled.
        /// </summary>
        /// <param name="ie">Received HttpPostError.</param>
        private void OnHttpPostError(HttpPostError ie)
        {
            if (this.sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                var sessionIdentity = ie.SessionIdentity;
                bool isTimeBasedMeasurement;
                if (this.isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out isTimeBasedMeasurement) == false)
                {
                    isTimeBasedMeasurement = false;
                }

                // Marked first, so a later flushed HttpPostEnd publishes nothing for this session.
                this.httpPostErrorMessageReceived.Add(sessionIdentity);

                // Combined cutoff: NetworkTransactionFailed if a method A start exists, else
                // NetworkConnectionClosed if a method B start exists, else none.
                if (this.httpPostFirstPacketTimeMethodA.ContainsKey(sessionIdentity))
                {
                    this.CreateHttpPostTransferCutoff(
                        ie.UtcTime,
                        new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.NetworkTransactionFailed, sessionIdentity, isTimeBasedMeasurement));
                }
                else if (this.httpPostFirstPacketTimeMethodB.ContainsKey(sessionIdentity))
                {
                    this.CreateHttpPostTransferCutoff(
                        ie.UtcTime,
                        new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.NetworkConnectionClosed, sessionIdentity, isTimeBasedMeasurement));
                }

                // POST has only a method A cutoff; there is no method B counterpart.
                if (this.httpPostFirstPacketTimeMethodA.ContainsKey(sessionIdentity))
                {
                    this.CreateHttpPostTransferCutoffMethodA(
                        ie.UtcTime,
                        new ReceivedTriggerAndSessionIdentity(ReceivedTrigger.NetworkConnectionLost, sessionIdentity, isTimeBasedMeasurement));
                }
            }
        }

        /// <summary>
        /// Records the time-based flag once per session for HttpGet and HttpPost starts; a later
        /// start for a session already present keeps the first value. Other service identities,
        /// WapGet included, fall through the switch with no effect.
        /// </summary>
        private void OnServiceStart(ServiceInformation si)
        {
            switch (si.Identity)
            {
                case ServiceIdentity.HttpGet:
                case ServiceIdentity.HttpPost:
                    {
                        if (isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity) == false)
                        {
                            object to = si.GetSetting("IsTimeBasedMeasurement");
                            // A missing setting means false; a present value must be a boxed bool
                            // for the cast to succeed.
                            bool timeBasedMeasurement = (to != null) ? (bool)to : false;
                            isTimeBasedMeasurementSessions[si.SessionIdentity] = timeBasedMeasurement;
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Drops the flag when HttpGet or HttpPost stops; the ContainsKey check turns a stop for an
        /// unknown session into a no-op.
        /// </summary>
        private void OnServiceStop(ServiceInformation si)
        {
            switch (si.Identity)
            {
                case ServiceIdentity.HttpGet:
                case ServiceIdentity.HttpPost:
                    {
                        if (isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                        {
                            isTimeBasedMeasurementSessions.Remove(si.SessionIdentity);
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Each of the nine session containers receives both the start and the stop notice for
        /// every service notice, whatever its action; how each container reacts to them is handled
        /// inside the container.
        /// </summary>
        private void ProcessServiceInformation(ServiceInformation si)
        {
            this.httpGetFirstPacketTimeMethodA.OnServiceStartInformation(si);
            this.httpGetFirstPacketTimeMethodB.OnServiceStartInformation(si);
            this.httpPostFirstPacketTimeMethodA.OnServiceStartInformation(si);
            this.httpPostFirstPacketTimeMethodB.OnServiceStartInformation(si);

            this.isTimeBasedMeasurementSessions.OnServiceStartInformation(si);
            this.httpGetErrorMessageReceived.OnServiceStartInformation(si);
            this.httpPostErrorMessageReceived.OnServiceStartInformation(si);
            this.httpGetInfo.OnServiceStartInformation(si);
            this.httpPostInfo.OnServiceStartInformation(si);

            this.httpGetFirstPacketTimeMethodA.OnServiceStopInformation(si);
            this.httpGetFirstPacketTimeMethodB.OnServiceStopInformation(si);
            this.httpPostFirstPacketTimeMethodA.OnServiceStopInformation(si);
            this.httpPostFirstPacketTimeMethodB.OnServiceStopInformation(si);

            this.isTimeBasedMeasurementSessions.OnServiceStopInformation(si);
            this.httpGetErrorMessageReceived.OnServiceStopInformation(si);
            this.httpPostErrorMessageReceived.OnServiceStopInformation(si);
            this.httpGetInfo.OnServiceStopInformation(si);
            this.httpPostInfo.OnServiceStopInformation(si);
            
            // The flag handling runs after the containers have seen the notice, so a flag stored
            // on Start is not touched by this notice's own container calls.
            switch (si.Action)
            {
                case ServiceAction.Start:
                    OnServiceStart(si);
                    break;

                case ServiceAction.Stop:
                    OnServiceStop(si);
                    break;
            }
        }

        /// <summary>
        /// Initializes a new instance of the HttpDataTransferTimeComposer class.
        /// </summary>
        public HttpDataTransferTimeComposer()
        {
            // Each container is scoped to the services whose sessions it holds: GET containers
            // also accept WapGet, POST containers accept only HttpPost, and the GET error set
            // accepts only HttpGet.
            this.httpPostInfo = new SessionDictionary<DataTransferInfo>(ServiceIdentity.HttpPost);
            this.httpGetInfo = new SessionDictionary<DataTransferInfo>(ServiceIdentity.HttpGet, ServiceIdentity.WapGet);
            this.isTimeBasedMeasurementSessions = new SessionDictionary<bool>(ServiceIdentity.HttpGet, ServiceIdentity.WapGet, ServiceIdentity.HttpPost);
            this.httpGetFirstPacketTimeMethodA = new SessionDictionary<UtcTime>(ServiceIdentity.HttpGet, ServiceIdentity.WapGet);
            this.httpGetFirstPacketTimeMethodB = new SessionDictionary<UtcTime>(ServiceIdentity.HttpGet, ServiceIdentity.WapGet);
            this.httpPostFirstPacketTimeMethodA = new SessionDictionary<UtcTime>(ServiceIdentity.HttpPost);
            this.httpPostFirstPacketTimeMethodB = new SessionDictionary<UtcTime>(ServiceIdentity.HttpPost);
            this.httpPostErrorMessageReceived = new SessionHashSet(ServiceIdentity.HttpPost);
            this.httpGetErrorMessageReceived = new SessionHashSet(ServiceIdentity.HttpGet);

            this.sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.RefinementData, ServiceIdentity.HttpGet, ServiceIdentity.HttpPost);
        }

        /// <summary>
        /// Immutable pairing of the last-packet element's timestamp with its method A and B
        /// durations, held per session until the end is flushed.
        /// </summary>
        private class DataTransferInfo
        {
            public DataTransferInfo(UtcTime utcTime, MultiMethodDurationValue multiMethodDurationValue)
            {
                this.UtcTime = utcTime;
                this.MultiMethodDurationValue = multiMethodDurationValue;
            }

            public UtcTime UtcTime
            {
                get;
                private set;
            }

            public MultiMethodDurationValue MultiMethodDurationValue
            {
                get;
                private set;
            }
        }
    }
}
