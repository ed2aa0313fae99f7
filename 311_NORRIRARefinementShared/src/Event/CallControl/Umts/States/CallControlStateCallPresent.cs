using NORRIRA.DataModel;
using NORRIRA.Refinement.Shared.Event.CallControl.Common;
using NORRIRA.Refinement.Shared.Event.CallControl.Umts.States;
using NORRIRA.Refinement.Utility.Event.CallControl;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    /// <summary>
    /// Represents the UMTS CC State Call Present
    /// </summary>
    /// <remarks>3GPP TS 24.008, 5.4.2.1.2, Sub-state N7.1</remarks>

    internal sealed class CallControlStateCallPresent : CallControlStateCcCallSetup
    {
        /// <summary>
        /// Single shared instance. States hold no per-call data, so anything about the call must be
        /// kept on the context.
        /// </summary>
        private static readonly CallControlStateCallPresent OnlyInstance = new CallControlStateCallPresent();

        /// <summary>
        /// Gets block type
        /// </summary>
        /// <param name="context">Call Control Event context</param>
        public override CallBlockedType GetBlockType(CallControlEventContext context)
        {
            return CallBlockedType.CallSetupTerminatedBeforeCcEst;
        }

        /// <summary>
        /// Entering the state
        /// </summary>
        /// <param name="context">Call Control Event context</param>
        /// <param name="input">Input message</param>
        public override void EnteringState(CallControlEventContext context, IIdentifiable input)
        {
            // Clears the flag on entry so a bearer setup complete from an earlier call cannot
            // change the block type chosen later in MT Call Confirmed.
            context.UmtsContext.RadioBearerSetupCompleteReceived = false;
        }

        public override void OnCcCallConfirmed(CallControlEventContext context, DataModel.IIdentifiable input)
        {
            context.SetCurrentState(CallControlStateMtCallConfirmed.Instance, input, true);
        }

        public override void OnRrcRadioBearerSetupComplete(CallControlEventContext context, IIdentifiable input)
        {
            // Only records the flag and keeps the state. MT Call Confirmed reads it and reports
            // NoL1Synchronization when it was never set.
            context.UmtsContext.RadioBearerSetupCompleteReceived = true;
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
        private CallControlStateCallPresent()
        {
        }
    }
}
