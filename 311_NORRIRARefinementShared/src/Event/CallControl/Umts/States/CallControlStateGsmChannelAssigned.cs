using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Shared.Event.CallControl.Common;
using NORRIRA.Refinement.Shared.Event.CallControl.Umts.States;
using NORRIRA.Refinement.Utility.Event.CallControl;


namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    /// <summary>
    /// Represents the UMTS CC State GSM Channel Assigned
    /// </summary>
    /// <remarks>3GPP TS 24.008, 5.4.2.1.2, No GSM Substate was specified in the table so considered Idle</remarks>
    internal sealed class CallControlStateGsmChannelAssigned : CallControlStateBeforeCcSetup
    {
        private static readonly CallControlStateGsmChannelAssigned OneAndOnlyInstance = new CallControlStateGsmChannelAssigned();

        /// <summary>
        /// Gets block type
        /// </summary>
        public override CallBlockedType GetBlockType(CallControlEventContext context)
        {
            // Cause reported for any block while the GSM channel is assigned.
            return CallBlockedType.ChannelAssignmentFailures;
        }

        public override void EnteringState(CallControlEventContext context, IIdentifiable input)
        {
            // Records that this setup runs over GSM. MT Call Confirmed then keeps the generic
            // block type instead of NoL1Synchronization.
            context.SetupType = RadioTechnology.Gsm;
        }

        /// <summary>
        /// This function is used to set the Call as Blocked.
        /// In case of failure in mode attainment (which is detected using the information element mode).
        /// </summary>
        /// <param name="context">Call Control Context.</param>
        /// <param name="ie">Information element with the mode.</param>
        public override void OnModeChange(CallControlEventContext context, NORRIRA.InformationElement.Mode ie)
        {
            // Anything other than a valid connected-mode element blocks the call. That covers a
            // null or invalid element as well as any other mode.
            if (!(Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && (ie.Value == ModeValue.ConnectedMode)))
            {
                // The block event is emitted before the state change, while GetBlockType still
                // refers to this state.
                context.GenerateCallBlocked(ie, GetBlockType(context), CallDomainValue.CircuitSwitched);
                context.SetCurrentState(CallControlStateNull.Instance, ie, true);
            }
        }

        public override void OnGsmRrChannelRelease(CallControlEventContext context, ChannelRelease msg)
        {
            // A channel release here counts as a user-requested end, not a block. The call is
            // marked finished before returning to Null.
            context.GenerateCallEnd(CallDomainValue.CircuitSwitched, CallEndType.RequestedByUserForCircuitSwitched);
            context.CallFinished = true;
            context.SetCurrentState(CallControlStateNull.Instance, msg, true);
        }

        /// <summary>
        /// Gets the only instance of the singleton
        /// </summary>
        internal static ICallControlStateUmts Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Prevents creating instances outside the singleton
        /// </summary>
        private CallControlStateGsmChannelAssigned()
        {
        }
    }
}
