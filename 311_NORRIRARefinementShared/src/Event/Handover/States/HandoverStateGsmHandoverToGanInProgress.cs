namespace NORRIRA.Refinement.Shared.Event.Handover.States
{
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.Utility.Event;
	using NORRIRA.Refinement.Utility.Event.Handover;

	/// <summary>
	/// Represents the state when GSM handover to GAN is in progress
	/// </summary>
	internal sealed class HandoverStateGsmHandoverToGanInProgress : HandoverStateDefault
	{
		private static HandoverStateGsmHandoverToGanInProgress instance = new HandoverStateGsmHandoverToGanInProgress();

		private HandoverStateGsmHandoverToGanInProgress()
		{
		}

		/// <summary>
		/// One and only instance of this state.
		/// </summary>
		/// <value>The instance.</value>
		internal static IHandoverState Instance
		{
			get
			{
				return instance;
			}
		}

		/// <summary>
		/// Called by the state machine when GSM HANDOVER TO GAN STARTS.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="input">The input.</param>
		public override void EnteringState(HandoverEventContext context, IIdentifiable input)
		{
			context.SetTimer(
                TimerIdentity.GSM_HANDOVER_TO_GAN_T2,
				input.UtcTime.AddMilliseconds((context.Tu3920 != 0 ? context.Tu3920 : 20) * 100));
		}

		/// <summary>
		/// Called by the state machine when GSM HANDOVER TO GAN STOPS.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="input">The input.</param>
		public override void LeavingState(HandoverEventContext context, IIdentifiable input)
		{
			context.StopTimer(TimerIdentity.GSM_HANDOVER_TO_GAN_T2);
		}

		/// <summary>
		/// Called when T2 has expired.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="input">The input.</param>
		/// <param name="timerId">The timer id.</param>
		public override void OnTimerExpiry(HandoverEventContext context, IIdentifiable input, TimerIdentity timerId)
		{
			if (timerId == TimerIdentity.GSM_HANDOVER_TO_GAN_T2)
			{
				context.EventSink.GenerateHandoverToGanFailure(
					new HandoverFailureInformation(HandoverFailureReason.Timeout));
				context.SetCurrentState(HandoverStateIdle.Instance, input, false);
			}
		}

		/// <summary>
		/// Called upon receipt of a GSM HANDOVER COMPLETE.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="input">The timestamp.</param>
		public override void OnGsmHandoverToGanComplete(HandoverEventContext context, IIdentifiable input)
		{
			context.EventSink.GenerateHandoverToGan();
			context.SetCurrentState(HandoverStateIdle.Instance, input, true);
		}
	}
}
