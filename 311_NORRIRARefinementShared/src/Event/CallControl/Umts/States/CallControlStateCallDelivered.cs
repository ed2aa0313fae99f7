using NORRIRA.DataModel;
using NORRIRA.Refinement.Shared.Event.CallControl.Common;
using NORRIRA.Refinement.Shared.Event.CallControl.Umts.States;
using NORRIRA.Refinement.Utility.Event.CallControl;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    /// <summary>
    /// Represents the UMTS CC State Call Delivered
    /// </summary>
    /// <remarks>3GPP TS 24.008, 5.4.2.1.2, Sub-state N7.2</remarks>
    internal sealed class CallControlStateCallDelivered : CallControlStateCcCallSetup
    {
        private static readonly CallControlStateCallDelivered OnlyInstance = new CallControlStateCallDelivered();

        /// <summary>
        /// Gets block type
        /// </summary>
        /// <param name="context">Call Control Event context</param>
        public override CallBlockedType GetBlockType(CallControlEventContext context)
        {
            // Cause reported if the call stops while waiting here for the answer.
            return CallBlockedType.CallSetupTerminatedDuringCcEst;
        }

        public override void OnCcConnect(CallControlEventContext context, IIdentifiable input)
        {
            // Connect and Connect Acknowledge both lead to Active, so whichever is recorded first
            // completes the setup.
            context.SetCurrentState(CallControlStateActive.Instance, input, true);
        }

        public override void OnCcConnectAcknowledge(CallControlEventContext context, IIdentifiable input)
        {
            context.SetCurrentState(CallControlStateActive.Instance, input, true);
        }

        /// <summary>
        /// Gets the only instance of the singleton
        /// </summary>
        internal static ICallControlStateUmts Instance
        {
            get { return OnlyInstance; }
        }

        /// <summary>
        /// Prevents creating instances outside the singleton
        /// </summary>
        private CallControlStateCallDelivered()
        {
        }
    }
}
