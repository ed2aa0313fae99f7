/*
 * Measures how long a streaming video takes to start playing, per session: an HTTP streaming
 * message in the Undefined state records the request time, and one in the HttpSocketEventConnect
 * state records the play start time. Whichever of the two arrives second emits one event,
 * timestamped at the play start and carrying the delay between the two times. A per-session sent
 * set ensures each session emits at most once. Service start and stop information is also passed
 * to all three per-session collections.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.DataModel.Configuration;
using NORRIRA.Business;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Data.Event
{
	[ComposerDependency(MessageIdentity.Http)]
	[ComposerDependency(ServiceIdentity.Streaming)]
	[ComposerProducerIdentity(ProducerIdentity.RefinementData)]
	public class StreamingVideoPlayStartTimeComposer : NORRIRA.InformationElement.StreamingVideoPlayStartTimeComposer
	{
		/// <summary>
		/// Set on a qualifying service start and cleared to 0 when that same streaming session
		/// stops; only OnServiceStop reads it.
		/// </summary>
		private int currentSessionIdentity;
		/// <summary>
		/// Latest Undefined-state time per session; each new Undefined message overwrites it.
		/// </summary>
		private readonly SessionDictionary<UtcTime> videoRequestStartTimePerSession;
		/// <summary>
		/// Latest HttpSocketEventConnect time per session; each new connect message overwrites it.
		/// </summary>
		private readonly SessionDictionary<UtcTime> videoPlayStartTimePerSession;
		/// <summary>
		/// Sessions that have already emitted, so a later request or connect message in the same
		/// session cannot emit a second event.
		/// </summary>
		private readonly SessionHashSet streamingVideoPlayStartTimeSent;

		public StreamingVideoPlayStartTimeComposer()
		{
			videoRequestStartTimePerSession = new SessionDictionary<UtcTime>(ServiceIdentity.Streaming);
			videoPlayStartTimePerSession = new SessionDictionary<UtcTime>(ServiceIdentity.Streaming);
			streamingVideoPlayStartTimeSent = new SessionHashSet(ServiceIdentity.Streaming);
		}

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<HttpStreamingStateMessage>(msg => msg.IsMessage(MessageIdentity.Http), OnHttpStreamingStateMessage),
				ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation));
		}

		protected override Domain.Refinement.IComposer OnCreateDefault()
		{
			return new StreamingVideoPlayStartTimeComposer();
		}

		private void OnHttpStreamingStateMessage(HttpStreamingStateMessage msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (msg.State == HttpStreamingState.Undefined)
				{
					videoRequestStartTimePerSession[msg.SessionIdentity] = msg.UtcTime;

					// The connect time is already known, so the request came second and this
					// message completes the pair.
					if (videoPlayStartTimePerSession.TryGetValue(msg.SessionIdentity, out UtcTime playStartTime))
					{
						if (streamingVideoPlayStartTimeSent.Contains(msg.SessionIdentity))
						{
							return;
						}

						streamingVideoPlayStartTimeSent.Add(msg.SessionIdentity);
						// The delay is play start minus request, clamped to zero; for example, a
						// request at 1000 ms and play at 1350 ms give 350 ms, while a play time
						// earlier than the request gives 0 ms.
						Create(playStartTime, playStartTime.Time > msg.UtcTime.Time ? new Duration(playStartTime.Time - msg.UtcTime.Time) : new Duration(0, Unit.Millisecond));
					}
				}
				else if (msg.State == HttpStreamingState.HttpSocketEventConnect)
				{
					videoPlayStartTimePerSession[msg.SessionIdentity] = msg.UtcTime;

					// Emits only if a request time was recorded first and this session has not yet
					// produced an event.
					if (videoRequestStartTimePerSession.TryGetValue(msg.SessionIdentity, out UtcTime requestStartTime) && !streamingVideoPlayStartTimeSent.Contains(msg.SessionIdentity))
					{
						streamingVideoPlayStartTimeSent.Add(msg.SessionIdentity);
						base.Create(msg.UtcTime, msg.UtcTime > requestStartTime ? new Duration(msg.UtcTime - requestStartTime) : new Duration(0, Unit.Millisecond));
					}
				}
			}
		}

		private void OnServiceInformation(ServiceInformation si)
		{
			switch (si.Action)
			{
				case ServiceAction.Start:
					OnServiceStart(si);
					break;
				case ServiceAction.Stop:
					OnServiceStop(si);
					break;
			}

			// Every service information is forwarded to both the start and the stop handlers of
			// each collection, whatever its action.
			videoRequestStartTimePerSession.OnServiceStartInformation(si);
			videoPlayStartTimePerSession.OnServiceStartInformation(si);
			streamingVideoPlayStartTimeSent.OnServiceStartInformation(si);
			videoRequestStartTimePerSession.OnServiceStopInformation(si);
			videoPlayStartTimePerSession.OnServiceStopInformation(si);
			streamingVideoPlayStartTimeSent.OnServiceStopInformation(si);
		}

		private void OnServiceStart(ServiceInformation si)
		{
			if (IsMumca(si))
			{
				return;
			}

			// Reached only when IsMumca returns false: a streaming service with settings in which
			// neither the RANAP version equals the compared literal nor the media type equals
			// Video.
			currentSessionIdentity = si.SessionIdentity;
		}

		private void OnServiceStop(ServiceInformation si)
		{
			if (si.Identity != ServiceIdentity.Streaming)
			{
				return;
			}

			// Only the tracked session has its request time dropped; other sessions and the
			// play-time map are left as they are.
			if (si.SessionIdentity == currentSessionIdentity)
			{
				videoRequestStartTimePerSession.Remove(si.SessionIdentity);
				currentSessionIdentity = 0;
			}
		}

		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		[SuppressMessage("NORRIRA", "TR1001:SpecifySuppressMessageJustification")]
		private bool IsMumca(ServiceInformation si)
		{
			if (si.Identity == ServiceIdentity.Streaming)
			{
				if (si.ServiceSettings.Any())
				{
					// Returns false only when both checks fail, meaning neither setting is present
					// with its compared value; an empty settings list or a non-streaming service
					// returns true.
					return
						!(si.ServiceSettings.Any(x => x.Name == ConfigurationParameters.ConceptOidGsmRanapVersion) &&
						  si.ServiceSettings.FirstOrDefault(x => x.Name == ConfigurationParameters.ConceptOidGsmRanapVersion).Value.ToString() == "Version_V7b0") &&
						!(si.ServiceSettings.Any(x => x.Name == ConfigurationParameters.TransportStreamMediaType) &&
						  si.ServiceSettings.FirstOrDefault(x => x.Name == ConfigurationParameters.TransportStreamMediaType).Value.ToString() == nameof(MediaType.Video));
				}

				return true;
			}

			return true;
		}
	}
}
