/*
 * Reports a streaming video session failure when a session that has already issued an HTTP
 * streaming request, shown by an Undefined-state message, hits an error. The error can come from a
 * streaming error message, from a StreamingError information element, or from a stop with a
 * MissingStopTrigger status on a session tracked since its start. Every failure path and every
 * streaming stop clears the session's state, so one session reports at most once until a new
 * request time is recorded.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.DataModel;
using NORRIRA.DataModel.Configuration;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using IE = NORRIRA.InformationElement;
using NORRIRA.Business;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Data.Event
{
	[ComposerDependency(MessageIdentity.Http)]
	[ComposerDependency(InformationElementIdentity.StreamingError)]
	[ComposerDependency(MessageIdentity.Streaming)]
	[ComposerDependency(ServiceIdentity.Streaming)]
	[ComposerProducerIdentity(ProducerIdentity.RefinementData)]
	public class StreamingVideoSessionFailureComposer : IE::StreamingVideoSessionFailureComposer
	{
		/// <summary>
		/// Allowed values for the media type setting, built with nameof, so they are the literal
		/// strings "HttpStreamingState" and "Video".
		/// </summary>
		private static readonly HashSet<string> HttpStreamingTypes = new HashSet<string> { nameof(HttpStreamingState), nameof(MediaType.Video) };

		/// <summary>
		/// Presence of a key marks a session whose video request was seen;
		/// CreateVideoSessionFailure emits nothing without it.
		/// </summary>
		private readonly SessionDictionary<UtcTime> videoRequestStartTimePerSession;
		/// <summary>
		/// Holds streaming sessions whose start carried an allowed media type; only these can fail
		/// through a missing stop trigger.
		/// </summary>
		private readonly ActiveSessionTracker activeSessions;

		public StreamingVideoSessionFailureComposer()
		{
			videoRequestStartTimePerSession = new SessionDictionary<UtcTime>(ServiceIdentity.Streaming);
			activeSessions = new ActiveSessionTracker();
		}

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				 ComposerTaskBuilder.Receive<HttpStreamingStateMessage>(msg => msg.IsMessage(MessageIdentity.Http), OnHttpStreamingStateMessage),
				 ComposerTaskBuilder.Receive<StreamingErrorMessage>(msg => msg.IsMessage(MessageIdentity.Streaming), OnStreamingErrorMessage),
				 ComposerTaskBuilder.Receive<IE::StreamingError>(ie => ie.IsInformationElement(InformationElementIdentity.StreamingError), OnStreamingError),
				 ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation));
		}

		protected override IComposer OnCreateDefault()
		{
			return new StreamingVideoSessionFailureComposer();
		}

		private void OnStreamingError(IE::StreamingError ie)
		{
			CreateVideoSessionFailure(ie.SessionIdentity, ie.UtcTime);
			// Cleanup follows the emit, so a later error or stop for the same session finds no
			// request time and stays silent.
			CleanUp(ie.SessionIdentity);
		}

		private void OnStreamingErrorMessage(StreamingErrorMessage msg)
		{
			if (msg.TryDecodeMessage())
			{
				CreateVideoSessionFailure(msg.SessionIdentity, msg.UtcTime);
				CleanUp(msg.SessionIdentity);
			}
		}

		private void OnHttpStreamingStateMessage(HttpStreamingStateMessage msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (msg.State == HttpStreamingState.Undefined)
				{
					// Only the latest request time is kept; other HTTP streaming states are
					// ignored by this composer.
					videoRequestStartTimePerSession[msg.SessionIdentity] = msg.UtcTime;
				}
			}
		}

		private void OnServiceInformation(ServiceInformation si)
		{
			switch (si.Action)
			{
				case ServiceAction.Start:
					if (si.Identity == ServiceIdentity.Streaming)
					{
						// If the setting is absent or not a string, the cast yields null, which
						// the set does not contain, so the session is not tracked.
						var mediaType = si.GetSetting(ConfigurationParameters.TransportStreamMediaType) as string;
						if (!HttpStreamingTypes.Contains(mediaType))
						{
							return;
						}

						activeSessions.AddSession(si.SessionIdentity);
					}

					break;
				case ServiceAction.Stop:
					if (si.Identity == ServiceIdentity.Streaming)
					{
						// The null-conditional makes a stop without an execution summary count as
						// not failed.
						if (activeSessions.IsSessionActive(si.SessionIdentity) && si.ServiceExecutionSummary?.Status == ServiceStatus.MissingStopTrigger)
						{
							CreateVideoSessionFailure(si.SessionIdentity, si.UtcTime);
						}

						// Cleanup runs for every streaming stop, whether or not a failure was
						// emitted.
						CleanUp(si.SessionIdentity);
					}
					break;
			}
		}

		private void CreateVideoSessionFailure(int sessionIdentity, UtcTime utcTime)
		{
			// A session with no recorded request time produces no failure; this check gates all
			// three failure paths.
			if (!videoRequestStartTimePerSession.ContainsKey(sessionIdentity))
			{
				return;
			}

			Create(utcTime);
		}

		private void CleanUp(int sessionIdentity)
		{
			videoRequestStartTimePerSession.Remove(sessionIdentity);
			activeSessions.RemoveSession(sessionIdentity);
		}
	}
}
