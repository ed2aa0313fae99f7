/*
 * Tracks each HTTP POST upload session through a two-step state machine and reports its first and
 * last packet times. Service start and stop information registers sessions with the label filter
 * and resets the per-session dictionaries. Request, POST and content messages move a session from
 * WaitingForFirstPacket to FirstPacketReceived, emitting the first packet once. A later
 * LastPacketTimeMessage, or a service stop with a recorded downlink time, emits the last packet
 * and drops the session state. The dictionaries are keyed by session identity and shared by all
 * handlers, so the order in which messages arrive decides which time becomes the first packet.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
namespace NORRIRA.Refinement.Data.Internal
{
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(ServiceIdentity.HttpGet)]
    [ComposerDependency(MessageIdentity.HttpPostDownloadBegin)]
    [ComposerDependency(MessageIdentity.HttpRequest)]
    [ComposerDependency(InformationElementIdentity.Http)]
    [ComposerDependency(MessageIdentity.HttpPostDownloadFinish)]
    [ComposerDependency(MessageIdentity.HttpPostMessage)]
    public class HttpPostFirstAndLastPacketComposer : global::NORRIRA.InformationElement.HttpPostFirstAndLastPacketComposer
    {
		/// <summary>
		/// Absent key means the session is not being tracked; an entry is removed once its last
		/// packet is emitted.
		/// </summary>
		private readonly SessionDictionary<HttpPostSessionState> activeSessions;
		/// <summary>
		/// Holds the timestamp of the most recent downlink request message seen after the first
		/// packet; used as the last packet time when the service stops without a
		/// LastPacketTimeMessage.
		/// </summary>
		private readonly SessionDictionary<UtcTime> lastPacketTimes;
		/// <summary>
		/// Sniffer timestamp of the latest POST request per session, used as the first packet time
		/// when a POST message reports bytes sent.
		/// </summary>
		private readonly SessionDictionary<UtcTime> postRequestTimes;
		/// <summary>
		/// Plain dictionary keyed by session identity; an entry is set only on the first HttpGet
		/// start of a session and removed only when a last packet is emitted.
		/// </summary>
		private readonly Dictionary<int, bool> isTimeBasedMeasurementSessions;
		private readonly SessionExecuterLabelFilter sessionExecuterLabelFilter;

		protected override IComposerTask OnActivate()
		{
			// Each receiver routes one message or information element type to its handler; the
			// predicates select by message or element identity.
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<HttpPostRequest>(
					msg => msg.IsMessage(MessageIdentity.HttpPostDownloadBegin), OnHttpPostRequest),
				ComposerTaskBuilder.Receive<HttpRequestMessage>(
					msg => msg.IsMessage(MessageIdentity.HttpRequest), OnHttpRequestMessage),
				ComposerTaskBuilder.Receive<HttpPostMessage>(
					msg => msg.IsMessage(MessageIdentity.HttpPostMessage), OnHttpPostMessage),
				ComposerTaskBuilder.Receive<LastPacketTimeMessage>(
					msg => msg.IsMessage(MessageIdentity.HttpPostDownloadFinish), OnLastPacketTimeMessage),
				ComposerTaskBuilder.Receive<FirstPacketWithContent>(
					ie => ie.IsInformationElement(InformationElementIdentity.Http), OnFirstPacketWithContent),
                ComposerTaskBuilder.Receive<ServiceInformation>(
                iid => iid.IsServiceInformation(), OnServiceInformation));
		}

		/// <summary>
		/// Returns a fresh instance with empty session state.
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new HttpPostFirstAndLastPacketComposer();
		}

		public HttpPostFirstAndLastPacketComposer()
		{
			activeSessions = new SessionDictionary<HttpPostSessionState>(ServiceIdentity.HttpGet);
			lastPacketTimes = new SessionDictionary<UtcTime>(ServiceIdentity.HttpGet);
			postRequestTimes = new SessionDictionary<UtcTime>(ServiceIdentity.HttpGet);
			isTimeBasedMeasurementSessions = new Dictionary<int, bool>();
			sessionExecuterLabelFilter = new SessionExecuterLabelFilter(ProducerIdentity.RefinementData, new [] { ServiceIdentity.HttpGet });
		}

		void OnHttpPostRequest(HttpRequestMessage msg)
		{
			// This function is used as HttpPostMessage ends sometime
			// after the HttpPostFinished is displayed in Logfile

			if (sessionExecuterLabelFilter.IsRegistered(msg.SessionIdentity) && msg.TryDecodeMessage())
			{
                // A session already in progress keeps its state, so a repeated request does not
                // reset FirstPacketReceived back to waiting.
                if (msg.IsServiceTypeOrNone(ServiceType.HttpPostUp, ServiceType.FtpFileUpload, ServiceType.HTTPFileUpload) &&
					!activeSessions.ContainsKey(msg.SessionIdentity)) // Some Post request is not reported with HttpPostDownloadBegin
				{
					activeSessions[msg.SessionIdentity] = HttpPostSessionState.WaitingForFirstPacket;
				}
				// The time comes from the sniffer header's high and low Windows file time words,
				// not from the message's own UtcTime; it is stored even for a session that was not
				// started here.
				UtcTime httpRequestTime = TimeConverter.FromWindowsFileTime(msg.IpSnifferHeader.TimestampHigh, msg.IpSnifferHeader.TimestampLow, msg.UtcTime.TimeZoneInfo);
				postRequestTimes[msg.SessionIdentity] = httpRequestTime;
			}
		}

		void OnHttpRequestMessage(HttpMessage msg)
		{
			if (sessionExecuterLabelFilter.IsRegistered(msg.SessionIdentity) && msg.TryDecodeMessage())
			{
				if (msg.Direction != MessageDirection.Down) // First and Last seems to only be used in Downlink
					return;

				int sessionIdentity = msg.SessionIdentity;
				// Messages for sessions without an active state are ignored.
				if (!TryGetIdentityAndState(ref sessionIdentity, out HttpPostSessionState state))
					return;
				UtcTime httpRequestTime = TimeConverter.FromWindowsFileTime(msg.IpSnifferHeader.TimestampHigh, msg.IpSnifferHeader.TimestampLow, msg.UtcTime.TimeZoneInfo);

				if (state == HttpPostSessionState.WaitingForFirstPacket)
				{
					// Only a message with a non-empty HTTP header counts as the first packet;
					// empty ones leave the session waiting.
					if( msg.HttpHeader.StringValue.Length > 0 )
					{
						activeSessions[sessionIdentity] = HttpPostSessionState.FirstPacketReceived;
						CreateHttpPostFirstPacket(httpRequestTime, msg.SessionIdentity);
					}
				}
				else if(state == HttpPostSessionState.FirstPacketReceived)
				{
					// Overwritten on every later downlink message, so it ends up as the latest one
					// seen.
					lastPacketTimes[sessionIdentity] = httpRequestTime;
				}
			}
		}

        void OnHttpPostMessage(HttpPostMessage msg)
        {
            // Unlike the other handlers, this one does not check the label filter; it relies on
            // the session already being in activeSessions.
            if (msg.TryDecodeMessage())
            {
                // Example: a session set to WaitingForFirstPacket at a request time T, followed by
                // a POST message with 1024 bytes sent, gets its first packet stamped at T rather
                // than at this message's time.
                if (msg.HttpPostFileSizeSent.Size > 0 && activeSessions.ContainsKey(msg.SessionIdentity) == true)
                {
                    if (activeSessions[msg.SessionIdentity] == HttpPostSessionState.WaitingForFirstPacket)
                    {
                        // Use HttpPostRequestTime for FirstPacket
                        if (postRequestTimes.TryGetValue(msg.SessionIdentity, out UtcTime postRequestTime))
                        {
                            activeSessions[msg.SessionIdentity] = HttpPostSessionState.FirstPacketReceived;
                            CreateHttpPostFirstPacket(postRequestTime, msg.SessionIdentity);
                        }
                    }
                }
            }
        }

		void OnLastPacketTimeMessage(LastPacketTimeMessage msg)
		{
			if (msg.TryDecodeMessage())
			{
				int sessionIdentity = msg.SessionIdentity;
				// Accepts either state, so a last packet is emitted even if no first packet was
				// reported.
				if (TryGetIdentityAndState(ref sessionIdentity, out HttpPostSessionState state))
				{
					// Defaults to false when no service start recorded the flag.
					bool isTimeBasedMeasurement = isTimeBasedMeasurementSessions.TryGetValue(msg.SessionIdentity, out var value) ? value : false;
					CreateHttpPostLastPacket(msg.UtcTime, sessionIdentity, msg.Value, isTimeBasedMeasurement);
					activeSessions.Remove(sessionIdentity);
					if (isTimeBasedMeasurementSessions.ContainsKey(msg.SessionIdentity))
					{
						isTimeBasedMeasurementSessions.Remove(msg.SessionIdentity);
					}
				}
			}
		}

		/// <summary>
		/// Plain lookup in activeSessions; the identity passed by ref is not changed.
		/// </summary>
		bool TryGetIdentityAndState(ref int sessionIdentity, out HttpPostSessionState state)
		{
			return activeSessions.TryGetValue(sessionIdentity, out state);
		}

		void OnServiceInformation(ServiceInformation si)
		{
			// Registration happens before the check, so the check decides whether this information
			// belongs to the filtered executer; otherwise it is unregistered again below.
			sessionExecuterLabelFilter.Register(si);
			if (sessionExecuterLabelFilter.IsRegistered(si.SessionIdentity))
			{
				if ((int)si.Identity == (int)ServiceIdentity.HttpGet)
				{
					if (si.Action == ServiceAction.Start)
					{
                        if (!isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
                        {
                            // Setting values that are not a bool are treated as false.
                            isTimeBasedMeasurementSessions[si.SessionIdentity] = (si.GetSetting(Properties.Resources.TimeInformationSessionTimerStatus) as bool?) ?? false;
                        }
                        lastPacketTimes.OnServiceStartInformation(si);
                        postRequestTimes.OnServiceStartInformation(si);
                        activeSessions.OnServiceStartInformation(si);
					}
					else if (si.Action == ServiceAction.Stop && activeSessions.TryGetValue(si.SessionIdentity, out HttpPostSessionState state)
						&& state == HttpPostSessionState.FirstPacketReceived && lastPacketTimes.TryGetValue(si.SessionIdentity, out UtcTime lastPacketTime))
					{
						// With no LastPacketTimeMessage, the last recorded downlink time is passed
						// for both time arguments.
						CreateHttpPostLastPacket(lastPacketTime, si.SessionIdentity, lastPacketTime,
						        isTimeBasedMeasurementSessions.TryGetValue(si.SessionIdentity, out var isTimeBased) ? isTimeBased : false);
					    activeSessions.Remove(si.SessionIdentity);
						if (isTimeBasedMeasurementSessions.ContainsKey(si.SessionIdentity))
						{
							isTimeBasedMeasurementSessions.Remove(si.SessionIdentity);
						}
					}
				}
				// Runs for every registered service information, after any last packet for a stop
				// was emitted from the still-present entries.
				activeSessions.OnServiceStopInformation(si);
                lastPacketTimes.OnServiceStopInformation(si);
                postRequestTimes.OnServiceStopInformation(si);
            }
			else
				sessionExecuterLabelFilter.UnRegister(si);
		}

		void OnFirstPacketWithContent(FirstPacketWithContent ie)
		{
			if (sessionExecuterLabelFilter.IsRegistered(ie.SessionIdentity) &&
				ie.Value.ServiceType == DataServiceType.HttpPostDownLink)
			{
				int ietId = ie.SessionIdentity;
				// Skips sessions already at FirstPacketReceived, so the first packet is not
				// emitted twice for the same session.
				if (!activeSessions.ContainsKey(ietId) || activeSessions[ietId] != HttpPostSessionState.FirstPacketReceived)
				{
					activeSessions[ietId] = HttpPostSessionState.FirstPacketReceived;
					CreateHttpPostFirstPacket(ie.UtcTime, ie.SessionIdentity);
				}
			}
		}

		/// <summary>
		/// A session's states in order; removal from activeSessions ends it.
		/// </summary>
		enum HttpPostSessionState
		{
			WaitingForFirstPacket,
			FirstPacketReceived
		}
	}
}
