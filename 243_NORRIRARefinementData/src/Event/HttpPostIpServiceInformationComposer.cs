/*
 * Derives HTTP Post IP service setup time and access failure elements per session. A first SYN for
 * an HTTP-type service stores the session's start time. The first HTTP Post packet then yields the
 * setup time as the gap between the two. Decoded post messages with a non-empty file mark sessions
 * that sent data. At service Stop, a session with neither data nor a first packet produces access
 * failure elements. Service Start records whether the session is a time-based measurement; every
 * emitted element carries that flag, and Stop clears it.
 */
namespace NORRIRA.Refinement.Data.Event
{
    using System.Collections.Generic;
    using Business;
    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.Data;
    using Domain.ServiceModel;
    using DataModel;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Domain.Refinement;
    using Refinement.Composer;
    using Refinement.Utility;

    /// <summary>
    /// Responsible for composing HTTP Post ip service information related information elements
    /// </summary>   
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(ServiceIdentity.HttpPost)]
    [ComposerDependency(InformationElementIdentity.HttpPostFirstPacket)]
    [ComposerDependency(InformationElementIdentity.FirstSyn)]
    [ComposerDependency(MessageIdentity.HttpPostMessage)]

    public class HttpPostIpServiceInformationComposer : NORRIRA.InformationElement.HttpPostIpServiceInformationComposer
    {
        #region Fields
        private readonly SessionDictionary<UtcTime> startTimePerSession;
        private readonly SessionHashSet             firstHttpPostIsReceived;
        private readonly Dictionary<int, bool>      isTimeBasedMeasurementSessions; 
        private readonly HashSet<int>               httpPostMessageContainingData;
        private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;
        #endregion

        #region Constructor
        /// <summary>
        /// The session collections and the label filter are all created for the HttpPost service,
        /// and the filter also uses the RefinementData producer.
        /// </summary>
        public HttpPostIpServiceInformationComposer()
        {
            startTimePerSession = new SessionDictionary<UtcTime>(ServiceIdentity.HttpPost);
            firstHttpPostIsReceived = new SessionHashSet(ServiceIdentity.HttpPost);
            isTimeBasedMeasurementSessions = new Dictionary<int, bool>();
            httpPostMessageContainingData = new HashSet<int>();
            sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.RefinementData, new[] { ServiceIdentity.HttpPost });
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Routes each item to one handler by its type and identity.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<FirstSyn>(ie => ie.IsInformationElement(InformationElementIdentity.FirstSyn), OnFirstSyn),
                                              ComposerTaskBuilder.Receive<HttpPostMessage>(msg => msg.IsMessage(MessageIdentity.HttpPostMessage), OnHttpPostMessage),
                                              ComposerTaskBuilder.Receive<HttpPostFirstPacket>(ie => ie.IsInformationElement(InformationElementIdentity.HttpPostFirstPacket), OnHttpPostFirstPacket),
                                              ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new HttpPostIpServiceInformationComposer();
        }
        #endregion

        #region Private Methods
        private void OnServiceInformation(ServiceInformation si)
        {
            sessionExecuterLabelFilter.Register(si);
            if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
            {
                // Start handling of the session collections runs before the action switch and stop
                // handling runs after it. This way OnServiceStop reads firstHttpPostIsReceived
                // before that set's own stop handling runs.
                startTimePerSession.OnServiceStartInformation(si);
                firstHttpPostIsReceived.OnServiceStartInformation(si);
                switch(si.Action)
                {
                    case ServiceAction.Start:
                        OnServiceStart(si);
                        break;
                    case ServiceAction.Stop:
                        OnServiceStop(si);
                        break;
                }

                startTimePerSession.OnServiceStopInformation(si);
                firstHttpPostIsReceived.OnServiceStopInformation(si);
            }
            sessionExecuterLabelFilter.UnRegister(si);
        }
        
        private void OnServiceStart(ServiceInformation si)
        {
            // Clearing the data flag makes each new Start begin with no post data seen.
            httpPostMessageContainingData.Remove(si.SessionIdentity);
            // The first Start's setting is kept, so a repeated Start for the same session leaves
            // it unchanged until a Stop removes it. A missing setting counts as false.
            if (!isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
            {
                object timeBasedMeasurement = si.GetSetting(Setting.FtpHttpTimeBasedMeasurement);
                isTimeBasedMeasurementSessions[si.SessionIdentity] = timeBasedMeasurement != null && (bool)timeBasedMeasurement;
            }
        }

        private void OnServiceStop(ServiceInformation si)
        {
            if (si.Identity == ServiceIdentity.HttpPost)
            {
                // The obvious trigger is if http post service info never has been generated or Http Post data
                if (!httpPostMessageContainingData.Contains(si.SessionIdentity) && !firstHttpPostIsReceived.Contains(si.SessionIdentity))
                {
                    // The generic and method A failure elements share one trigger value, which
                    // carries the session and its time-based flag.
                    NotReceivedTriggerAndSessionIdentity notReceivedTriggerAndLabel = new NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger.HttpPostServiceStop, si.SessionIdentity, IsTimeBasedMeasurement(si.SessionIdentity));
                    CreateHttpPostIpServiceAccessFailure(si.UtcTime, notReceivedTriggerAndLabel);
                    CreateHttpPostIpServiceAccessFailureMethodA(si.UtcTime, notReceivedTriggerAndLabel);
                }
                // The session's data flag and time-based flag are dropped after the failure check,
                // whether or not a failure was raised.
                httpPostMessageContainingData.Remove(si.SessionIdentity);
                if (isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                {
                    isTimeBasedMeasurementSessions.Remove(si.SessionIdentity);
                }
            }
        }

        private void OnFirstSyn(FirstSyn ie)
        {
            if(sessionExecuterLabelFilter.IsRegistered(ie.Value.SessionIdentity))
            {
                // Only HttpGetPost and Http service types set the start time; SYNs for other
                // service types are ignored.
                if (ie.Value.ServiceType == DataServiceType.HttpGetPost || ie.Value.ServiceType == DataServiceType.Http)
                {
                    startTimePerSession[ie.Value.SessionIdentity] = ie.UtcTime;
                }
            }
        }

        private void OnHttpPostFirstPacket(HttpPostFirstPacket ie)
        {
            // For this element, Value is the session identity itself.
            if (sessionExecuterLabelFilter.IsRegistered(ie.Value))
            {
                int sessionIdentity = ie.Value;
                UtcTime startTime;
                // Without a stored SYN time no setup time can be measured. The session is then
                // also not marked as having a first packet, so a later Stop still reports an
                // access failure unless post data was seen.
                if (startTimePerSession.TryGetValue(sessionIdentity, out startTime))
                {
                    firstHttpPostIsReceived.Add(sessionIdentity);

                    // Setup time is the first packet time minus the SYN time. For example, a SYN
                    // at 10.000 s and a first packet at 10.250 s give 0.250 s.
                    Duration serviceSetupTime = new Duration(ie.UtcTime.ConvertedTime - startTime.ConvertedTime);
                    bool timeBasedMeasurement = IsTimeBasedMeasurement(sessionIdentity);
                    // The same duration feeds both the generic and the method A setup time
                    // elements, each with a default KpiMethodValue.
                    CreateHttpPostIpServiceSetupTime(ie.UtcTime, serviceSetupTime, default(KpiMethodValue), sessionIdentity, timeBasedMeasurement);
                    CreateHttpPostIpServiceSetupTimeMethodA(ie.UtcTime, serviceSetupTime, default(KpiMethodValue), sessionIdentity, timeBasedMeasurement);
                }
            }
        }

        private void OnHttpPostMessage(HttpPostMessage msg)
        {
            // (!)  In the current Kpi design, we cannot handle the case when HTTP post data is to be empty as we cannot
            //      differentiate an HTTP post message with an empty file (from the terminal) and from an ack message from the server..

            if (((DecodedMessage)msg).TryDecodeMessage())
            {
                // Only a valid, positive size counts as data, so an empty or invalid size never
                // prevents an access failure at Stop.
                if (msg.HttpPostFileSizeSent.IsValid)
                {
                    if (msg.HttpPostFileSizeSent.Size > 0)
                        httpPostMessageContainingData.Add(msg.SessionIdentity);
                }
            }
        }
        /// <summary>
        /// A session with no recorded setting is treated as not time based.
        /// </summary>
        private bool IsTimeBasedMeasurement(int sessionIdentity)
        {
            bool isTimeBasedMeasurement;
            if (isTimeBasedMeasurementSessions.TryGetValue(sessionIdentity, out isTimeBasedMeasurement))
            {
                return isTimeBasedMeasurement;
            }
            return false;
        }
        #endregion
    }
}
