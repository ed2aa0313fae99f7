/*
 * Turns decoded mobile-originated voice call messages into circuit-switched call events. A call
 * attempt opens a call: it raises the shared call index and stores the attempt time. A later drop
 * or end message closes that call, reports its duration measured from the stored attempt time, and
 * then clears that time. Drop and end messages that arrive with no open attempt, or that fail to
 * decode, produce no event.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.JalmeVik;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.CallControl;

namespace NORRIRA.Refinement.JalmeVik.Event
{
	[ComposerProducerIdentity(ProducerIdentity.DATA_PRODUCER)]
	[ComposerDependency(MessageIdentity.NORRIRA_BASICS_RADIO_VOICE_MO_CALL_ATTEMPT)]
	[ComposerDependency(MessageIdentity.NORRIRA_BASICS_RADIO_VOICE_MO_CALL_END)]
	[ComposerDependency(MessageIdentity.NORRIRA_BASICS_RADIO_VOICE_MO_CALL_DROPPED)]
    public class CallControlEventComposer : NORRIRA.InformationElement.CallControlEventComposer
	{
		/// <summary>
		/// Start time of the open call, or null when no call is open; the drop and end handlers
		/// check it before computing a duration.
		/// </summary>
		private UtcTime callAttemptedTime;
		/// <summary>
		/// Index shared by the attempt event and the drop or end event that closes it, so they
		/// match. It starts at 0, so the first decoded attempt gets 1, and Reset leaves it
		/// unchanged.
		/// </summary>
		private int currentCallIndex;

		protected override IComposerTask OnActivate()
		{
			// Each receiver filters on the message identity and sends the message to its own
			// handler.
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<JalmeVikVoiceMOCallAttempt>(msg => msg.IsMessage(MessageIdentity.NORRIRA_BASICS_RADIO_VOICE_MO_CALL_ATTEMPT), OnJalmeVikVoiceMoCallAttempt),
				ComposerTaskBuilder.Receive<JalmeVikVoiceMOCallDropped>(msg => msg.IsMessage(MessageIdentity.NORRIRA_BASICS_RADIO_VOICE_MO_CALL_DROPPED), OnJalmeVikVoiceMoCallDropped),
				ComposerTaskBuilder.Receive<JalmeVikVoiceMOCallEnd>(msg => msg.IsMessage(MessageIdentity.NORRIRA_BASICS_RADIO_VOICE_MO_CALL_END), OnJalmeVikVoiceMoCallEnd)
				);
		}

		protected override global::NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
		{
			return new CallControlEventComposer();
		}

		/// <summary>
		/// Clears only the start time, so a repeated drop or end for the same call is ignored until
		/// the next attempt.
		/// </summary>
		private void Reset()
		{
			callAttemptedTime = null;
		}

		private void OnJalmeVikVoiceMoCallAttempt(JalmeVikVoiceMOCallAttempt msg)
		{
			if (msg.TryDecodeMessage())
			{
				// Incremented before use, so the attempt event already carries the new call's
				// index.
				currentCallIndex++;
				// A second attempt with no drop or end in between replaces the stored time, so the
				// duration is measured from the latest attempt.
				callAttemptedTime = msg.UtcTime;
				base.CreateCallAttempt(msg.UtcTime, new CallAttemptInformation(CallDomainValue.CircuitSwitched, CallDirection.MobileOriginated, currentCallIndex));
			}
		}

		private void OnJalmeVikVoiceMoCallDropped(JalmeVikVoiceMOCallDropped msg)
		{
			if (msg.TryDecodeMessage() && callAttemptedTime != null)
			{
				// Example: an attempt at 12:00:00 and a drop at 12:00:45 give a Duration of 45
				// seconds.
				TimeSpan difference = msg.UtcTime.Time - callAttemptedTime.Time;

				base.CreateCallDropped(msg.UtcTime, new CallDroppedInformation(CallDomainValue.CircuitSwitched, CallDirection.MobileOriginated, null, null, null, null, new Duration(difference), currentCallIndex, false));

				// Clearing after the event is created closes the call, so a later end for the same
				// call is dropped.
				Reset();
			}
		}

		private void OnJalmeVikVoiceMoCallEnd(JalmeVikVoiceMOCallEnd msg)
		{
			if (msg.TryDecodeMessage() && callAttemptedTime != null)
			{
				TimeSpan difference = msg.UtcTime.Time - callAttemptedTime.Time;

				base.CreateCallEnd(msg.UtcTime, new CallEndInformation(CallDomainValue.CircuitSwitched, null, null, new Duration(difference), currentCallIndex, true));

				// Same closing step as the drop path, so only the first of a drop or an end yields
				// an event.
				Reset();
			}
		}
	}
}
