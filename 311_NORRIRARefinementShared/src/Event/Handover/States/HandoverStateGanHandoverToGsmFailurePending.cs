namespace NORRIRA.Refinement.Shared.Event.Handover.States
{
	using NORRIRA.DataModel;
	using NORRIRA.Refinement.Utility.Event;
	using NORRIRA.Refinement.Utility.Event.Handover;

	/// <summary>
	/// Represents the state when the handover from GAN is about to fail.
    /// This state is a wait for T1 or Gan Deregister which ever comes first.
	/// </summary>
	internal sealed class HandoverStateGanHandoverToGsmFailurePending : HandoverStateDefault
	{
		private static HandoverStateGanHandoverToGsmFailurePending instance = new HandoverStateGanHandoverToGsmFailurePending();

		/// <summary>
		/// Prevents an instance of HandoverStateGanHandoverToGsmFailurePending being created externally.
		/// </summary>
		private HandoverStateGanHandoverToGsmFailurePending()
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
		/// Called by the state machine when this state is assumed.
		/// </summary>
        /// <param name="context">The context.</param>
        /// <param name="input">The input.</param>
		public override void EnteringState(HandoverEventContext context, IIdentifiable input)
		{
			context.SetTimer(TimerIdentity.GAN_HANDOVER_TO_GSM_T1, input.UtcTime.AddMilliseconds(2000));
		}

		/// <summary>
		/// Called by the state machine when state role is abdicated.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="input">The input.</param>
		public override void LeavingState(HandoverEventContext context, IIdentifiable input)
		{
			context.StopTimer(TimerIdentity.GAN_HANDOVER_TO_GSM_T1);
		}

		/// <summary>
		/// Called when a GAN HANDOVER TO GSM FAILURE message is received.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="input">The input.</param>
		public override void OnGanHandoverToGsmFailure(HandoverEventContext context, IIdentifiable input)
		{
			context.EventSink.GenerateHandoverFromGanFailure();
			context.SetCurrentState(HandoverStateIdle.Instance, input, true);
		}

		/// <summary>
		/// Called when timer T1 has expired.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="input">The input.</param>
		/// <param name="timerId">The timer id.</param>
		public override void OnTimerExpiry(HandoverEventContext context, IIdentifiable input, TimerIdentity timerId)
		{
			if (timerId == TimerIdentity.GAN_HANDOVER_TO_GSM_T1)
			{
				context.EventSink.GenerateHandoverFromGan();
				context.SetCurrentState(HandoverStateIdle.Instance, input, false);
			}
		}

		/// <summary>
		/// Called upon receipt of a GAN DEREGISTER message.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="input">The input.</param>
		public override void OnGanDeregister(HandoverEventContext context, IIdentifiable input)
		{
			context.EventSink.GenerateHandoverFromGan();
			context.EventSink.GenerateRoveOutFromGan();
			context.SetCurrentState(HandoverStateIdle.Instance, input, false);
		}

		/// <summary>
		/// Called upon receipt of a GSM HANDOVER COMPLETE.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="input">The input.</param>
		public override void OnGsmHandoverComplete(HandoverEventContext context, IIdentifiable input)
		{
			context.EventSink.GenerateHandoverFromGan();
			context.SetCurrentState(HandoverStateIdle.Instance, input, false);
		}
	}
}
