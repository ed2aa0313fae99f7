using NORRIRA.DataModel;
using NORRIRA.Refinement.Shared.Event.CallControl.Common;
using NORRIRA.Refinement.Shared.Event.CallControl.Umts.States;
using NORRIRA.Refinement.Utility.Event.CallControl;


namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    /// <summary>
    /// Represents the UMTS CC State Call Received
    /// </summary>
    /// <remarks>3GPP TS 24.008, 5.4.2.1.2, Substate N6.1</remarks>
    internal sealed class CallControlStateCallReceived : CallControlStateCcCallSetup
    {
        private static readonly CallControlStateCallReceived OnlyInstance = new CallControlStateCallReceived();

        /// <summary>
        /// Gets block type
        /// </summary>
        public override CallBlockedType GetBlockType(CallControlEventContext context)
        {
            // Cause reported if the call stops after alerting but before Connect.
            return CallBlockedType.CallSetupTerminatedDuringCcEst;
        }

        public override void OnCcConnect(CallControlEventContext context, IIdentifiable input)
        {
            // The call setup event was already emitted on Alerting in MT Call Confirmed, so
            // Connect only advances the state.
            context.SetCurrentState(CallControlStateConnectRequest.Instance, input, true);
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
        private CallControlStateCallReceived()
        {
        }
    }
}
