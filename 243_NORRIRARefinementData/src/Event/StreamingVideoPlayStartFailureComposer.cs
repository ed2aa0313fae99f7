/*
 * Emits a video play-start failure event for a streaming session that sent a video request but
 * never reached the StreamingVideo state. It does so in two cases: an explicit
 * StreamingVideoPlayStartFailed state, or a Stop whose execution summary reports Cancelled. The
 * Stop case applies only to a session whose service started with a session type in the HTTP
 * download set. Two session sets record the request and play-start states seen, and a tracker
 * holds the qualifying started sessions. The sets' start hooks run before this handling and their
 * stop hooks after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
	[ComposerDependency(MessageIdentity.HttpStreamingStateMessage)]
	public class StreamingVideoPlayStartFailureComposer : NORRIRA.InformationElement.StreamingVideoPlayStartFailureComposer
	{
		/// <summary>
		/// Sessions with a decoded StreamingVideoReq state.
		/// </summary>
		private readonly SessionHashSet streamingVideoRequestReceived;
		/// <summary>
		/// Sessions with a decoded StreamingVideo state; membership blocks both failure paths.
		/// </summary>
		private readonly SessionHashSet streamingVideoPlayStartReceived;
		/// <summary>
		/// Sessions whose service start carried an HTTP download session type; only these are
		/// checked for cancellation on Stop.
		/// </summary>
		private readonly ActiveSessionTracker activeSessions;

		public StreamingVideoPlayStartFailureComposer()
		{
			streamingVideoRequestReceived = new SessionHashSet(ServiceIdentity.Streaming);
			streamingVideoPlayStartReceived = new SessionHashSet(ServiceIdentity.Streaming);
			activeSessions = new ActiveSessionTracker();
		}

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<HttpStreamingStateMessage>(msg => msg.IsMessage(MessageIdentity.HttpStreamingStateMessage), OnHttpStreamingStateMessage),
				ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation)
			);
		}

		protected override IComposer OnCreateDefault()
		{
			return new StreamingVideoPlayStartFailureComposer();
		}

		private void OnHttpStreamingStateMessage(HttpStreamingStateMessage msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Request and play-start states are only recorded here. The failure branch clears
				// nothing, so each repeated failure state for the same session creates another
				// event.
				if (msg.State == HttpStreamingState.StreamingVideoReq) {
					streamingVideoRequestReceived.Add (msg.SessionIdentity);
				} else if(msg.State == HttpStreamingState.StreamingVideo) {
					streamingVideoPlayStartReceived.Add (msg.SessionIdentity);
				} else if (msg.State == HttpStreamingState.StreamingVideoPlayStartFailed &&
					streamingVideoRequestReceived.Contains(msg.SessionIdentity) &&
					!streamingVideoPlayStartReceived.Contains(msg.SessionIdentity)) {
					
					Create (msg.UtcTime);
				}
			}
		}

		private void OnServiceInformation(ServiceInformation si)
		{
			streamingVideoRequestReceived.OnServiceStartInformation (si);
			streamingVideoPlayStartReceived.OnServiceStartInformation (si);
			if (si.Action == ServiceAction.Start) {
				// The as cast yields null for a missing or non-string setting, and Contains then
				// returns false, so such a session is never tracked.
				String sessionType = si.GetSetting("STREAMING_SESSION_TYPE") as String;
				if(HttpStreamingTypes.Contains(sessionType)){
					activeSessions.AddSession(si.SessionIdentity);
				}
			} else if (si.Action == ServiceAction.Stop){
				if(activeSessions.IsSessionActive(si.SessionIdentity)){
					var serviceSummary = si.ServiceExecutionSummary;
					// A missing summary gives a null status, which fails the check below.
					ServiceStatus? executionStatus = serviceSummary?.Status;
					if(executionStatus != null 
						&& executionStatus == ServiceStatus.Cancelled
						&& streamingVideoRequestReceived.Contains(si.SessionIdentity)
						&& !streamingVideoPlayStartReceived.Contains(si.SessionIdentity)){
						Create(si.UtcTime);
					}
				}
				// Removal happens on every Stop, whether or not the session was tracked.
				activeSessions.RemoveSession(si.SessionIdentity);
			}
			streamingVideoRequestReceived.OnServiceStopInformation (si);
			streamingVideoPlayStartReceived.OnServiceStopInformation (si);
		}

		/// <summary>
		/// Matching uses the default string comparer, so session types must match exactly,
		/// including case.
		/// </summary>
		static readonly HashSet<String> HttpStreamingTypes = new HashSet<String>{
			"WAP_HTTP_DL",
			"HTTP_DL"
		};
	}
}
