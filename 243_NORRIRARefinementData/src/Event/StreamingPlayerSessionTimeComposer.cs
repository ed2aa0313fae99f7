/*
 * Produces streaming player-session duration events in two independent ways. A decoded
 * player-session message with valid first player-request and last player-packet times yields their
 * difference directly, with no stored state. Separately, HTTP streaming state messages store the
 * latest StreamingReq and StreamingVideoReq times per session. Once both exist and the video
 * request is later, the gap is emitted, stamped with the video-request time, and both entries are
 * removed. Service information is passed to both dictionaries' start hooks, then the Stop or Abort
 * cleanup runs, then the stop hooks.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Refinement.Utility;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Data.Event
{
	[ComposerProducerIdentity(ProducerIdentity.RefinementData)]
	[ComposerDependency(ServiceIdentity.Streaming)]
	[ComposerDependency(MessageIdentity.StreamingPlayerSessionMessage)]
	[ComposerDependency(MessageIdentity.HttpStreamingStateMessage)]
	public class StreamingPlayerSessionTimeComposer : NORRIRA.InformationElement.StreamingPlayerSessionTimeComposer
	{
		/// <summary>
		/// Latest StreamingReq time per session; each new request overwrites it.
		/// </summary>
		private readonly SessionDictionary<UtcTime> playerRequestTime;
		/// <summary>
		/// Latest StreamingVideoReq time per session; each new request overwrites it.
		/// </summary>
		private readonly SessionDictionary<UtcTime> videoRequestTime;

		public StreamingPlayerSessionTimeComposer()
		{
			playerRequestTime = new SessionDictionary<UtcTime>(ProducerIdentity.RefinementData, ServiceIdentity.Streaming);
			videoRequestTime = new SessionDictionary<UtcTime>(ProducerIdentity.RefinementData, ServiceIdentity.Streaming);
		}

		protected override IComposerTask OnActivate()
		{
			// Service information is accepted for every service here, not only streaming.
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<StreamingPlayerSessionMessage>(msg => msg.IsMessage(MessageIdentity.StreamingPlayerSessionMessage), OnStreamingPlayerSessionMessage),
				ComposerTaskBuilder.Receive<HttpStreamingStateMessage>(msg => msg.IsMessage(MessageIdentity.HttpStreamingStateMessage), OnHttpStreamingStateMessage),
				ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation)
			);
		}

		protected override IComposer OnCreateDefault()
		{
			return new StreamingPlayerSessionTimeComposer();
		}

		private void OnServiceInformation(ServiceInformation si)
		{
			// Start hooks run before the cleanup and stop hooks after it, in the same order for
			// both dictionaries.
			playerRequestTime.OnServiceStartInformation (si);
			videoRequestTime.OnServiceStartInformation (si);
			// Because the filter accepts every service, a Stop or Abort carrying this session
			// identity drops both stored times.
			if (si.Action == ServiceAction.Stop || si.Action == ServiceAction.Abort) {
				CleanUp (si.SessionIdentity);
			}
			playerRequestTime.OnServiceStopInformation (si);
			videoRequestTime.OnServiceStopInformation (si);
		}

		private void OnStreamingPlayerSessionMessage(StreamingPlayerSessionMessage msg)
		{
			// Decoding must succeed and the first request time must be initialized before its
			// value is read.
			if (msg.TryDecodeMessage () && msg.FirstPlayerRequestTime.Initialized) {
				DateTime firstPlayReq = msg.FirstPlayerRequestTime.Time;
				// A zero tick count is treated as unset. Example: first request at 10:00:00 and
				// last packet at 10:00:45 give a 45 second duration stamped with the message time.
				if (firstPlayReq.Ticks > 0 && msg.LastPlayerPacketTime.Initialized && msg.LastPlayerPacketTime.Time.Ticks > 0) {
					Duration duration = new Duration (msg.LastPlayerPacketTime - msg.FirstPlayerRequestTime);
					this.Create (msg.UtcTime, duration);
				}
			}
		}

		private void OnHttpStreamingStateMessage(HttpStreamingStateMessage msg){
			if (msg.TryDecodeMessage()){
				switch (msg.State){
					case HttpStreamingState.StreamingReq:
						// Store the time, then try to pair it with a video request already seen.
						playerRequestTime[msg.SessionIdentity] = msg.UtcTime;
						CreatePlayerSessionTime(msg.SessionIdentity);
					break;
					case HttpStreamingState.StreamingVideoReq:
						// Store the time, then try to pair it with a player request already seen.
						videoRequestTime[msg.SessionIdentity] = msg.UtcTime;
						CreatePlayerSessionTime(msg.SessionIdentity);
					break;
				}
			}
		}
		private void CreatePlayerSessionTime(int sessionIdentity)
		{
			UtcTime playerRequestEntry;
			// When a session has no entry, the lookup leaves the default value, which the null
			// checks below reject.
			playerRequestTime.TryGetValue (sessionIdentity, out playerRequestEntry);

			UtcTime videoPlayReqEntry;
			videoRequestTime.TryGetValue (sessionIdentity, out videoPlayReqEntry);
			// Example: player request at 10:00:02 and video request at 10:00:05 give a 3 second
			// event at 10:00:05; an equal or earlier video time emits nothing and keeps both
			// entries.
			if (playerRequestEntry != null && videoPlayReqEntry != null && videoPlayReqEntry > playerRequestEntry)
			{
				Create(videoPlayReqEntry, new Duration(videoPlayReqEntry - playerRequestEntry));
				// Removing both entries means the next pair for this session starts from nothing.
				CleanUp (sessionIdentity);
			}
		}

		private void CleanUp(int sessionIdentity)
		{
			playerRequestTime.Remove (sessionIdentity);
			videoRequestTime.Remove (sessionIdentity);
		}
	}
}
