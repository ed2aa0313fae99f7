namespace NORRIRA.Refinement.Shared.Event.Handover.States
{
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Refinement.Utility.Event;
	using NORRIRA.Refinement.Utility.Event.Handover;

	/// <summary>
	/// Represents the state when ROVE IN to GAN is in progress
	/// </summary>
	internal sealed class HandoverStateGsmRoveInToGanInProgress : HandoverStateDefault
	{
		private static HandoverStateGsmRoveInToGanInProgress instance = new HandoverStateGsmRoveInToGanInProgress();

		private HandoverStateGsmRoveInToGanInProgress()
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
		/// Called by the state machine when this state is assumed
		/// </summary>
        /// <param name="context">The context.</param>
        /// <param name="input">The input.</param>
		public override void EnteringState(HandoverEventContext context, IIdentifiable input)
		{
            context.SetTimer(TimerIdentity.ROVE_IN_TO_GAN_T5, input.UtcTime.AddSeconds(30));
		}

		/// <summary>
		/// Called by the state machine when state role is abdicated
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="input">The input.</param>
		public override void LeavingState(HandoverEventContext context, IIdentifiable input)
		{
			context.StopTimer(TimerIdentity.ROVE_IN_TO_GAN_T5);
		}

		/// <summary>
		/// Called when Timer T5 has expired.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="input">The input.</param>
		/// <param name="timerId">The timer id.</param>
		public override void OnTimerExpiry(HandoverEventContext context, IIdentifiable input, TimerIdentity timerId)
		{
            if (timerId == TimerIdentity.ROVE_IN_TO_GAN_T5)
            {
                const HandoverFailureReason failureReason = HandoverFailureReason.RoveInTimeout;
			
				context.EventSink.GenerateRoveInToGanFailure(new HandoverFailureInformation(failureReason));
                context.SetCurrentState(HandoverStateIdle.Instance, input, false);
            }
		}
		
		/// <summary>
		/// Called upon receipt of a GAN REGISTER REJECT message.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="input">The input.</param>
		public override void OnGanRegisterReject(HandoverEventContext context, IIdentifiable input)
		{
			const HandoverFailureReason failureReason = HandoverFailureReason.MscReject;
			
			context.EventSink.GenerateRoveInToGanFailure(new HandoverFailureInformation(failureReason));
			context.SetCurrentState(HandoverStateIdle.Instance, input, false);
		}

		/// <summary>
		/// Called upon receipt of a GAN REGISTER ACCEPT message.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="msg">The message.</param>
		public override void OnGanRegisterAccept(HandoverEventContext context, RegisterAccept msg)
		{
            if (msg.TryDecodeMessage() && msg.OptionalvalueTU3920Timer != null)
            {
                context.Tu3920 = msg.OptionalvalueTU3920Timer.value;
            }

			context.EventSink.GenerateRoveInToGan();
			context.SetCurrentState(HandoverStateIdle.Instance, msg, false);
		}

		/// <summary>
		/// Called upon receipt of a GAN REGISTER REDIRECT message.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="input">The input.</param>
		public override void OnGanRegisterRedirect(HandoverEventContext context, IIdentifiable input)
		{
            context.EventSink.GenerateRoveInToGanRedirect(new NORRIRA.Refinement.Utility.Event.Handover.HandoverInformation());
			context.SetCurrentState(HandoverStateIdle.Instance, input, false);
		}
    }
}
