namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Shared.Event.CallControl.Common;

    using NORRIRA.Refinement.Utility.Event.CallControl;
    using NORRIRA.Refinement.Utility.Event;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    ///     This class implements the logic for CSFB Extended Service Request related
    ///     messages
    /// </summary>
    internal sealed class CallControlStateCsfbServiceRequest : CallControlStateBaseNull
    {
        /// <summary>
        /// The constructor is private, and the single instance is exposed through Instance.
        /// </summary>
        private CallControlStateCsfbServiceRequest()
        {
        }

        /// <summary>
        ///     This method performs the tasks to be done during entering this state
        /// </summary>
        /// <param name="context">The working context used by CallControl state machine.</param>
        /// <param name="input">The triggered  <see cref="NASeEvent">NASeEvent</see>.</param>
        public override void EnteringState(CallControlEventContext context, IIdentifiable input)
        {
            // The timer is set 15000 ms (15 s) after the triggering input's log time, not
            // wall-clock time. For example, input at 10:00:00.000 expires at 10:00:15.000.
            context.SetTimer(
                TimerIdentity.TimerUpForExtendedServiceRequest15,
                input.UtcTime.AddMilliseconds(15000d)
            );
        }

        /// <summary>
        ///     This methods performs the tasks to be done when leaving this state.
        /// </summary>
        /// <param name="context">The working context used by CallControl state machine.</param>
        /// <param name="input">The triggered  <see cref="NASeEvent">NASeEvent</see>.</param>
        public override void LeavingState(CallControlEventContext context, IIdentifiable input)
        {
            // The timer is stopped on every exit, so it cannot raise a block in a later state.
            context.StopTimer(TimerIdentity.TimerUpForExtendedServiceRequest15);
        }

        /// <summary>
        ///     This method will be invoked when a timer expiry time comes.
        /// </summary>
        /// <param name="context">The working context used by CallControl state machine.</param>
        /// <param name="input">The triggered  <see cref="NASeEvent">NASeEvent</see>.</param>
        /// <param name="timerId">The <see cref="TimerIdentity">TimerIdentity</see> of the timer.</param>
        public override void OnTimerExpiry(
            CallControlEventContext context,
            IIdentifiable input,
            TimerIdentity timerId)
        {
            // Only the 15 s timer blocks here. Other timer ids go to the base handler alone.
            if (timerId == TimerIdentity.TimerUpForExtendedServiceRequest15)
            {
                context.GenerateCallBlockedCsfb(input, CallBlockedType.CsfbServiceRequestNoResponseTo15, Business.CallDomainValue.Cs);
                context.SetCurrentState(CallControlStateNull.Instance, input);
            }

            // The base handler runs for every timer id, including after the switch to Null above.
            base.OnTimerExpiry(context, input, timerId);
        }
        /// <summary>
        ///     This method handles the LTE EMM extended service request messages from the UE
        /// </summary>
        /// <param name="context">The working context used by CallControl state machine.</param>
        /// <param name="msg">The <see cref="NORRIRA.Decoder.Messages.L3Eps.ExtendedServiceRequest">NORRIRA Data Model message</see>.</param>
        public override void OnExtendedServiceRequest(
            CallControlEventContext context,
            ExtendedServiceRequest msg)
        {
        }
        /// <summary>
        ///     This method handles the LTE EMM service reject messages from the network.
        /// </summary>
        /// <param name="context">The working context used by CallControl state machine.</param>
        /// <param name="msg">The <see cref="NORRIRA.Decoder.Messages.L3Eps.ServiceReject">NORRIRA Data Model message</see>.</param>
        public override void OnServiceReject(
            CallControlEventContext context,
            ServiceReject msg)
        {
            // Service rejects without a CSFB block cause are ignored, and the state is kept.
            if (msg.CsfbBlockCause)
            {
                context.GenerateCallBlockedCsfb(msg, CallBlockedType.CsfbServiceRejectionIndication, Business.CallDomainValue.Cs);
                context.SetCurrentState(CallControlStateNull.Instance, msg);
            }
        }
        /// <summary>
        /// When a Tracking Area Update request is made, the context goes to the CSFB - Null state, where
        /// it is subjected to many different conditions.
        /// In this case, there's too much conditions to handle correctly, because TAU can get retried up
        /// to 3 times before the attempt fails.
        /// So the simple rule is that once on this state, if we enter the TAU request - we are generating 
        /// a Call Blocked event and dropping back to Null.
        /// </summary>
        /// <param name="context">The working context used by CallControl state machine.</param>
        /// <param name="input">The triggered  <see cref="NASeEvent">NASeEvent</see>.</param>
        public override void OnTrackingAreaUpdateRequest(CallControlEventContext context, IIdentifiable input)
        {
            // Any TAU request here ends the attempt as blocked, whatever its outcome would be.
            context.GenerateCallBlockedCsfb(input, CallBlockedType.CsfbRelatedTauOrRau, Business.CallDomainValue.Cs);
            context.SetCurrentState(CallControlStateNull.Instance, input);
        }
        /// <summary>
        /// This method handles the RRC connection release messages received from the Network
        /// </summary>
        /// <param name="context">The call control state's context</param>
        /// <param name="input">The message from the Network</param>
        public override void OnEpsRrcConnectionRelease(CallControlEventContext context, IIdentifiable input)
        {
            // An LTE RRC release is taken as the move to the other RAT, not as a failure.
            context.SetCurrentState(CallControlStateCsfbRatChange.Instance, input);
        }

        /// <summary>
        ///     This method handles the MobilityFromEutraCommand message from the Network if it comes here.
        ///     Typically this message is sent in the middle of the EXTENDED_SERVICE_REQUEST and SERVICE_REQUEST
        ///     is pending to come.
        /// </summary>
        /// <param name="context">The working context used by CallControl state machine.</param>
        /// <param name="msg">The MobilityFromEutraCommand message from the Network.</param>
        public override void OnEpsMobilityFromEutraCommand(
            CallControlEventContext context,
            EpsMobilityFromEutraCommand msg)
        {
            // 255 matches none of the cases below. So an undecodable or unrecognised command
            // leaves InterSystemhandoverPurpose unchanged.
            byte epsChoice = 255;

            if (msg.TryDecodeMessage())
            {
                if ((msg.Optionalc1 != null) &&
                    (msg.Optionalc1.OptionalmobilityFromEUTRACommand_r8 != null))
                {
                    // The r8 form is checked first. The r9 form is read only when r8 is absent and
                    // NormalScope is present.
                    epsChoice = msg.Optionalc1.OptionalmobilityFromEUTRACommand_r8._choice_2;
                }
                else if ((msg.Optionalc1 != null) &&
                         (msg.Optionalc1.OptionalmobilityFromEUTRACommand_r9 != null) &&
                         (msg.Optionalc1.OptionalmobilityFromEUTRACommand_r9.OptionalNormalScope != null))
                {
                    epsChoice = msg.Optionalc1.OptionalmobilityFromEUTRACommand_r9.OptionalNormalScope._choice_2;
                }
            }

            // Choices outside the three listed types fall through, and the previous purpose is
            // kept.
            switch (epsChoice)
            {
                case ((byte)MobilityFromEutraCommandType.Handover):
                    context.InterSystemhandoverPurpose = InterSystemhandoverPurposeType.Handover;
                    break;

                case ((byte)MobilityFromEutraCommandType.CellChangeOrder):
                    context.InterSystemhandoverPurpose = InterSystemhandoverPurposeType.CellChangeOrder;
                    break;

                case ((byte)MobilityFromEutraCommandType.CsFallback):
                    context.InterSystemhandoverPurpose = InterSystemhandoverPurposeType.ECsfbr9;
                    break;
            }
            // The move to RatChange happens even when decoding failed.
            context.SetCurrentState(CallControlStateCsfbRatChange.Instance, msg);
        }


        /// <summary>
        /// The one and only instance of this class for memory efficiency.
        /// </summary>
        private static readonly CallControlStateCsfbServiceRequest OneAndOnlyInstance =
            new CallControlStateCsfbServiceRequest();


        /// <summary>
        /// Gets the one and only instance for this state.
        /// </summary>
        internal static ICallControlStateUmts Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
