/*
 * Emits intermediate video quality scores reported during streaming sessions. A session start
 * report of a streaming type sets a flag and a session end report clears it. While the flag is
 * set, each session report carrying a positive score creates one value scaled down by 1000.
 */
using System;

using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Data.Legacy
{
    [ComposerProducerIdentity(ProducerIdentity.DataReport)]
    [ComposerDependency(MessageIdentity.GsmSessionStartReport)]
    [ComposerDependency(MessageIdentity.GsmSessionEndReport)]
    [ComposerDependency(MessageIdentity.GsmSessionReport)]
    public class StreamingIntermediateVsqiComposer : NORRIRA.InformationElement.StreamingIntermediateVsqiComposer
	{
		#region Overrides

		protected override IComposerTask  OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<SessionStartReport>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.GsmSessionStartReport), OnSessionStartReport),
				ComposerTaskBuilder.Receive<SessionEndReport>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.GsmSessionEndReport), OnSessionEndReport),
				ComposerTaskBuilder.Receive<SessionReport>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.GsmSessionReport), OnSessionReport)
				);
		}

		protected override IComposer OnCreateDefault()
		{
			return new StreamingIntermediateVsqiComposer();
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Only starts whose session type is recognised as streaming set the flag. Other types
		/// leave it unchanged.
		/// </summary>
		void OnSessionStartReport(SessionStartReport msg)
		{
			if (msg.TryDecodeMessage())
			{
				if (msg.OptionalsessionType != null)
				{
					if (SessionType.IsSessionTypeStreaming(msg.OptionalsessionType.SessionType))
					{
						serviceStartHasOccured = true;
					}
				}
			}
		}

		/// <summary>
		/// Clears the flag without decoding the end report, so even an undecodable end report stops
		/// score output.
		/// </summary>
		void OnSessionEndReport(SessionEndReport msg)
		{
			if (serviceStartHasOccured)
			{
				serviceStartHasOccured = false;
			}
		}

		void OnSessionReport(SessionReport msg)
		{
			if (serviceStartHasOccured)
			{
				if (msg.TryDecodeMessage())
				{
					if (msg.OptionalstreamingIntermediateVsqiScore != null)
					{
						// Zero or negative scores are dropped. The cast before dividing keeps the
						// fraction, so a raw 3500 becomes 3.5.
						if (msg.OptionalstreamingIntermediateVsqiScore.StreamingIntermediateVsqiScore > 0)
						{
							Create(msg.UtcTime, (Double)msg.OptionalstreamingIntermediateVsqiScore.StreamingIntermediateVsqiScore / 1000.0d);
						}
					}
				}
			}
		}

		#endregion

		#region Private fields

		bool serviceStartHasOccured;

		#endregion
	}
}
