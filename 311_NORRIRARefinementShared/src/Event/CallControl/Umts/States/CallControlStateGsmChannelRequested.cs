/*
 * State of the UMTS call-control machine that follows a GSM channel request made before CC Setup,
 * and reports GsmCcSetupMissingCmService when it blocks. Each speech channel request re-arms T3126
 * and raises a network-failure retry. An immediate assignment addressed to this MS stops T3126 and
 * moves on to the channel-assigned state. A reject for this MS outside dual mode, or an in-context
 * CC Idle change, reports a blocked call and returns to null. The single shared instance keeps no
 * per-call fields, so all call data lives in the context passed to each handler.
 */
namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Shared.Event.CallControl.Common;
    using NORRIRA.Refinement.Shared.Event.CallControl.Umts;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event;
    using NORRIRA.Refinement.Utility.Event.CallControl;
    using IeHelper = NORRIRA.Domain.Refinement.InformationElement;

    /// <summary>
    /// State meaning that a CMServiceRequest was sent and a GSM Immediate Assign/Rejected was received. In case of reception of reject, the event CALLBLOCKED is sent.
    /// </summary>
    internal sealed class CallControlStateGsmChannelRequested : CallControlStateBeforeCcSetup
    {
        #region Private Members
        /// <summary>
        /// Single shared instance, created once by the static constructor.
        /// </summary>
        private static readonly CallControlStateGsmChannelRequested OneAndOnlyInstance;
        #endregion Private Members

        #region Internal Properties
        internal static ICallControlStateUmts Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion Internal Properties

        #region Internal Functions
        public override CallBlockedType GetBlockType(CallControlEventContext context)
        {
            return CallBlockedType.GsmCcSetupMissingCmService;
        }
        #region ICallControlStateBasedOnNativeMessage Members

        /// <summary>
        /// Empty: in this state a mode change neither blocks the call nor changes state or timers.
        /// </summary>
        public override void OnModeChange(CallControlEventContext context, Mode ie)
        {
        }

        public override void OnGsmRrChannelRequest(CallControlEventContext context, NORRIRA.Decoder.Messages.L3.ChannelRequest msg)
        {
            // Only decoded requests with a speech establishment cause count. Each one re-arms
            // T3126 at its own time plus the default duration and raises one retry, so three
            // repeated requests give three retries and the deadline of the last one.
            if (msg.TryDecodeMessage() && msg.EstablishmentCauseSpeech)
            {
                context.SetTimer(TimerIdentity.T3126, msg.UtcTime.AddMilliseconds(CallControlEventGenerator.T3126DefaultTime));

                context.GenerateCallAttemptRetry(CallDomainValue.Circuit_Switched, CallAttemptRetryCause.NetworkFailure);
            }
        }

        public override void OnGsmRrImmediateAssignmentReject(CallControlEventContext context, IIdentifiable input)
        {
            // A valid dual-mode reading suppresses the block; a missing or invalid mode is treated
            // as not dual mode. The reject then blocks only if the "latest message to this MS"
            // flag is present, valid and true; otherwise it is ignored.
            if ((false == IeHelper.IsNotNullAndIsValid(context.LatestMode)) || (context.LatestMode.Value != ModeValue.DualMode))
            {
                if (IeHelper.IsNotNullAndIsValid(context.UmtsContext.LatestMessageToThisMs) && context.UmtsContext.LatestMessageToThisMs.Value)
                {
                    context.GenerateCallBlocked(input, this.GetBlockType(context), CallDomainValue.Circuit_Switched, true);
                    context.SetCurrentState(CallControlStateNull.Instance, input);
                }
            }
        }

        public override void OnCcStateChange(CallControlEventContext context, CallControlState input)
        {
            base.OnCcStateChange(context, input);

            if (IeHelper.IsNotNullAndInContext(input) && CallControlStateValue.Idle == input.Value)
            {
                context.GenerateCallBlocked(input, this.GetBlockType(context), CallDomainValue.Circuit_Switched, true);
                context.SetCurrentState(CallControlStateNull.Instance, input);
            }
        }

        public override void OnGsmRrImmediateAssignmentOrExtended(CallControlEventContext context, IIdentifiable input)
        {
            // Only an assignment addressed to this MS counts; any other assignment leaves the
            // state and T3126 running.
            if (IeHelper.IsNotNullAndIsValid(context.UmtsContext.LatestMessageToThisMs) && context.UmtsContext.LatestMessageToThisMs.Value)
            {
                context.StopTimer(TimerIdentity.T3126);
                context.SetCurrentState(CallControlStateGsmChannelAssigned.Instance, input);
            }
        }
        #endregion ICallControlStateBasedOnNativeMessage Members
        #endregion Internal Functions

        #region Static Constructor
        /// <summary>
        /// Initializes static members of the <see cref="CallControlStateGsmChannelRequested"/> class. 
        /// Explicit static constructor to tell C# compiler not to mark type as beforefieldinit.
        /// </summary>
        static CallControlStateGsmChannelRequested()
        {
            OneAndOnlyInstance = new CallControlStateGsmChannelRequested();
        }
        #endregion Static Constructor
    }
}
