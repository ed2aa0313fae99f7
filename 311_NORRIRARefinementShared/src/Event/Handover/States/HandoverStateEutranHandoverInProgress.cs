namespace NORRIRA.Refinement.Shared.Event.Handover.States
{
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.Utility.Event;
	using NORRIRA.Refinement.Utility.Event.Handover;

	/// <summary>
	/// Represents the state when an EUTRAN handover for mobility is in progress
	/// </summary>
	internal sealed class HandoverStateEutranHandoverInProgress : HandoverStateDefault
	{
		private static readonly HandoverStateEutranHandoverInProgress OneAndOnlyInstance = new HandoverStateEutranHandoverInProgress();

		/// <summary>
		/// One and only instance of this state.
		/// </summary>
		/// <value>The instance.</value>
		internal static IHandoverState Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		/// <summary>
		/// Called by the state machine when state role is assumed.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="input">The input.</param>
        public override void EnteringState(HandoverEventContext context, IIdentifiable input)
		{
			context.HandoverInitiatedTimestamp = input.UtcTime;
			context.SetTimer(TimerIdentity.T304, input.UtcTime.AddMilliseconds(context.T304));
			context.EventSink.GeneratedEutranHandoverStart(context.EutranHandoverInformation);
		}

		/// <summary>
		/// Called by the state machine when state role is abdicated.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="input">The input.</param>
		public override void LeavingState(HandoverEventContext context, IIdentifiable input)
		{
			context.StopTimer(TimerIdentity.T304);
		}

		/// <summary>
		/// Called when a time is expired.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="input">The input.</param>
		/// <param name="timerId">The timer id.</param>
		public override void OnTimerExpiry(HandoverEventContext context, IIdentifiable input, TimerIdentity timerId)
		{
			context.EutranHandoverInformation = new EutranHandoverInfo(
				context.EutranHandoverInformation,
				NORRIRA.Refinement.Shared.Properties.Resources.HandoverFailureMobilityFromEutranCommand,
				new NORRIRA.Business.Duration(
					input.UtcTime.Subtract(context.HandoverInitiatedTimestamp)
				)
			);

			if (context.EutranHandoverIsIntraFrequency)
			{
				context.EventSink.GenerateEutranIntraFrequencyHandoverFailure(context.EutranHandoverInformation);
			}
			else
			{
				context.EventSink.GenerateEutranInterFrequencyHandoverFailure(context.EutranHandoverInformation);
			}

			context.HandoverInitiatedTimestamp = null;
			context.SetCurrentState(HandoverStateIdle.Instance, input, true);
		}

		/// <summary>
		/// Called when an RRC Connection Reconfiguration Complete message is received.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="input">The input.</param>
		public override void OnEpsRrcConnectionReconfigurationComplete(
			HandoverEventContext context,
			IIdentifiable input)
		{
			context.EutranHandoverInformation = new EutranHandoverInfo(
				context.EutranHandoverInformation,
				new NORRIRA.Business.Duration(input.UtcTime.Subtract(context.HandoverInitiatedTimestamp)));

			if (context.EutranHandoverIsIntraFrequency)
			{
				context.EventSink.GenerateEutranIntraFrequencyHandover(context.EutranHandoverInformation);
			}
			else
			{
				context.EventSink.GenerateEutranInterFrequencyHandover(context.EutranHandoverInformation);
			}

			context.HandoverInitiatedTimestamp = null;
			context.SetCurrentState(HandoverStateIdle.Instance, input, true);
		}

		/// <summary>
		/// Called when an RRC Connection Reestablishment Request message is received.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="msg">The message.</param>
		public override void OnEpsRrcConnectionReestablishmentRequest(
			HandoverEventContext context, 
			EpsRrcConnectionReestablishmentRequest msg)
		{
			context.EutranHandoverInformation = new EutranHandoverInfo(
				context.EutranHandoverInformation,
				new NORRIRA.Business.Duration(msg.UtcTime.Subtract(context.HandoverInitiatedTimestamp)));

			if ((msg.OptionalrrcConnectionReestablishmentRequest_r8 != null) &&
				(msg.OptionalrrcConnectionReestablishmentRequest_r8.reestablishmentCause == ReestablishmentCause.HandoverFailure))
			{
				context.EutranHandoverInformation = new EutranHandoverInfo(
					context.EutranHandoverInformation,
					NORRIRA.Refinement.Shared.Properties.Resources.HandoverFailureMobilityFromEutranCommand);
				
				if (context.EutranHandoverIsIntraFrequency)
				{
					context.EventSink.GenerateEutranIntraFrequencyHandoverFailure(context.EutranHandoverInformation);
				}
				else
				{
					context.EventSink.GenerateEutranInterFrequencyHandoverFailure(context.EutranHandoverInformation);
				}
			}

			context.HandoverInitiatedTimestamp = null;
			context.SetCurrentState(HandoverStateIdle.Instance, msg, true);
		}
	}
}
