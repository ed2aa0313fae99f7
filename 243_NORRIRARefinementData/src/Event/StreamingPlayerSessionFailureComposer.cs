/*
 * Emits a player-session failure event when a streaming error arrives for a session that reached
 * the StreamingReq state but not the StreamingVideoReq state. Decoded HTTP streaming state
 * messages fill two per-session sets with the request states seen. Decoded error messages and
 * streaming error elements both lead into the same check. Once an event is produced, or the
 * streaming service stops, both records for that session are cleared.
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
	[ComposerDependency(MessageIdentity.StreamingErrorMessage)]
	[ComposerDependency(MessageIdentity.HttpStreamingStateMessage)]
	[ComposerDependency(InformationElementIdentity.StreamingError)]

	public class StreamingPlayerSessionFailureComposer : NORRIRA.InformationElement.StreamingPlayerSessionFailureComposer
	{
		/// <summary>
		/// Sessions with a decoded StreamingReq state; membership is required before a failure can
		/// be reported.
		/// </summary>
		private readonly SessionHashSet playerRequestPerSession;
		/// <summary>
		/// Sessions with a decoded StreamingVideoReq state; membership blocks the failure event
		/// because the session got past the player stage.
		/// </summary>
		private readonly SessionHashSet videoRequestPerSession;

		public StreamingPlayerSessionFailureComposer()
		{
			playerRequestPerSession = new SessionHashSet(ServiceIdentity.Streaming);
			videoRequestPerSession = new SessionHashSet(ServiceIdentity.Streaming);
		}

		protected override IComposerTask OnActivate()
		{
			// Each receiver pairs a filter with its handler; service information is accepted only
			// for the streaming service.
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<HttpStreamingStateMessage>(msg => msg.IsMessage(MessageIdentity.HttpStreamingStateMessage), OnHttpStreamingStateMessage),
				ComposerTaskBuilder.Receive<StreamingErrorMessage>(msg => msg.IsMessage(MessageIdentity.StreamingErrorMessage), OnStreamingErrorMessage),
				ComposerTaskBuilder.Receive<StreamingError>(ie => ie.IsInformationElement(InformationElementIdentity.StreamingError), OnStreamingError),
				ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(ServiceIdentity.Streaming), OnServiceInformation)
			);
		}

		protected override IComposer OnCreateDefault()
		{
			return new StreamingPlayerSessionFailureComposer();
		}

		private void OnStreamingError(StreamingError ie){
			CreatePlayerSessionFailure (ie.SessionIdentity, ie.UtcTime);
		}

		private void OnStreamingErrorMessage(StreamingErrorMessage msg){
			// A message that fails to decode is ignored, so it neither produces an event nor
			// clears state.
			if (msg.TryDecodeMessage()) {
				CreatePlayerSessionFailure (msg.SessionIdentity, msg.UtcTime);
			}
		}
		private void OnHttpStreamingStateMessage(HttpStreamingStateMessage msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Other states are ignored, and a session can sit in both sets at once.
				switch (msg.State)
				{
					case HttpStreamingState.StreamingReq:
						playerRequestPerSession.Add (msg.SessionIdentity);
						break;
					case HttpStreamingState.StreamingVideoReq:
						videoRequestPerSession.Add (msg.SessionIdentity);
						break;
				}
			}
		}

		private void OnServiceInformation(ServiceInformation si){
			// Only a Stop drops the session's records; other actions leave them in place.
			if (si.Action == ServiceAction.Stop && si.Identity == ServiceIdentity.Streaming) {
				CleanUp (si.SessionIdentity);
			}
		}

		private void CreatePlayerSessionFailure(int sessionIdentity, UtcTime utcTime)
		{
			// Example: session 7 saw only StreamingReq, so an error creates the event and clears
			// 7; had 7 also seen StreamingVideoReq, nothing is created and both records remain.
			if (playerRequestPerSession.Contains (sessionIdentity) && !videoRequestPerSession.Contains (sessionIdentity)) {
				Create (utcTime);
				// After clearing, a second error for the same session produces nothing until a new
				// StreamingReq is recorded.
				CleanUp (sessionIdentity);
			}
		}
		private void CleanUp(int sessionIdentity)
		{
			playerRequestPerSession.Remove (sessionIdentity);
			videoRequestPerSession.Remove (sessionIdentity);
		}
	}
}
