namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Shared.Event.CallControl.Common;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event;
    using NORRIRA.Refinement.Utility.Event.CallControl;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;

    /// <summary>
    /// None of actual CC messages are handled in this state.
    /// But OnRrcConnectionReject is handled here. If the reject message gives no wait time, a zero wait time,
    /// or the retries are exhausted, and no redirection info is present, a call blocked event is generated.
    /// </summary>
    internal sealed class CallControlStateWcdmaRrcConnectionRequested : CallControlStateBeforeCcSetup
    {
        /// <summary>
        /// A single shared instance serves every call context, so this class must hold no per-call
        /// fields. All call state lives in CallControlEventContext.
        /// </summary>
        private static readonly CallControlStateWcdmaRrcConnectionRequested TheOnlyInstance = new CallControlStateWcdmaRrcConnectionRequested();

        private CallControlStateWcdmaRrcConnectionRequested()
        {
        }

        /// <summary>
        /// Gets the static instance of this state.
        /// </summary>
        internal static ICallControlStateUmts Instance
        {
            get
            {
                return TheOnlyInstance;
            }
        }
        
        /// <summary>
        /// T303 is stopped on every exit, so it cannot expire after the machine has moved on. The
        /// base handler then runs.
        /// </summary>
        public override void LeavingState(CallControlEventContext context, IIdentifiable input)
        {
            context.StopTimer(TimerIdentity.TimerL3T303);
            base.LeavingState(context, input);
        }

        public override CallBlockedType GetBlockType(CallControlEventContext context)
        {
            // The block type is the same in this state whatever the context holds.
            return CallBlockedType.WcdmaRrcConnectionSetupFailureOrExpiryTimer303;
        }

        /// <summary>
        /// Mode changes are ignored in this state.
        /// </summary>
        /// <param name="context">The working context used by CallControl state machine.</param>
        /// <param name="ie">The Mode information element.</param>
        public override void OnModeChange(CallControlEventContext context, Mode ie)
        {
            // do nothing.
        }

        public override void OnRrcConnectionSetup(CallControlEventContext context, RrcConnectionSetup input)
        {
            // A setup meant for another mobile is ignored, and T303 keeps running.
            if (ExtendsRrcConnectionSetup.IsMessageToThisMs(input))
            {
                context.StopTimer(TimerIdentity.TimerL3T303);
                context.SetCurrentState(CallControlStateWcdmaRrcConnectionSetupReceived.Instance, input);
            }
        }

        public override void OnRrcConnectionReject(CallControlEventContext context, RrcConnectionReject msg)
        {
            // A reject counts only when the latest message was marked as addressed to this mobile
            // and that flag is valid.
            if (InformationElement.IsNotNullAndIsValid(context.UmtsContext.LatestMessageToThisMs) &&
                context.UmtsContext.LatestMessageToThisMs.Value)
            {
                if (msg.TryDecodeMessage())
                {
                    // -1 means the reject carried no r3 extension, so no wait time was read. It is
                    // handled the same as an explicit wait time of 0.
                    int extendedWaitTime = -1;

                    if (msg.Optionalr3 != null)
                    {
                        extendedWaitTime =
                            msg.Optionalr3.rrcConnectionReject_r3.waitTime.WaitTime;
                    }

                    // The attempt is given up when V300 has passed N300, or when the network left
                    // no wait time to retry after. Otherwise the state and timer stay as they are.
                    if (context.UmtsContext.V300 > context.UmtsContext.N300 ||
                        extendedWaitTime == 0 ||
                        extendedWaitTime == -1)
                    {
                        // T303 is stopped even when redirection info is present. In that case the
                        // state stays unchanged and no event is raised.
                        context.StopTimer(TimerIdentity.TimerL3T303);

                        if (msg.Optionalr3 == null ||
                            msg.Optionalr3.rrcConnectionReject_r3.OptionalredirectionInfo == null)
                        {
                            // The attempt timestamp is cleared here, before the block is generated
                            // and the state returns to Null.
                            context.CallAttemptTimestamp = null;

                            context.GenerateCallBlocked(msg, CallBlockedType.WcdmaRrcConnectionSetupFailureOrExpiryTimer303,
                                CallDomainValue.Cs, true);
                            context.SetCurrentState(CallControlStateNull.Instance, msg);
                        }
                    }
                }
            }
        }
    }
}
