/*
 * Singleton UMTS call control state for a mobile-terminated call that has been confirmed. A CC
 * Alerting or CC Connect marks the call as mobile-terminated, generates the circuit-switched call
 * setup event and moves to Call Received or Connect Request. The block type reported here depends
 * on the setup radio technology and on whether a radio bearer setup complete was seen.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Shared.Event.CallControl.Common;
using NORRIRA.Refinement.Shared.Event.CallControl.Umts.States;
using NORRIRA.Refinement.Utility.Event.CallControl;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    /// <summary>
    /// Represents the UMTS CC State MT Call Confirmed
    /// </summary>
    /// <remarks>3GPP TS 24.008, 5.4.2.1.2, Sub-state N7.9</remarks>
    internal sealed class CallControlStateMtCallConfirmed : CallControlStateCcCallSetup
    {
        /// <summary>
        /// One shared instance for every call; per-call data lives in the context.
        /// </summary>
        private static readonly CallControlStateMtCallConfirmed OnlyInstance = new CallControlStateMtCallConfirmed();

        /// <summary>
        /// Gets block type
        /// </summary>
        /// <param name="context">Call Control Event context</param>
        public override CallBlockedType GetBlockType(CallControlEventContext context)
        {
            // Default used unless the WCDMA case below applies.
            CallBlockedType inferred = CallBlockedType.CallSetupIncompleteDuringCcEst;

            // Example: SetupType RrcWcdmaConnected with no radio bearer setup complete yields
            // NoL1Synchronization, while a GSM setup keeps the default.
            if ((RadioTechnology.RrcWcdmaConnected == context.SetupType) && (false == context.UmtsContext.RadioBearerSetupCompleteReceived))
            {
                inferred = CallBlockedType.NoL1Synchronization;
            }

            return inferred;
        }

        public override void OnCcAlerting(CallControlEventContext context, IIdentifiable input)
        {
            context.CallDirection = CallDirection.MobileTerminated;
            context.GenerateCallSetup(input, CallDirection.MobileTerminated, CallDomainValue.CircuitSwitched);
            context.SetCurrentState(CallControlStateCallReceived.Instance, input, true);
        }

        /// <summary>
        /// A Connect with no Alerting before it skips Call Received, so the setup event must be
        /// generated here too.
        /// </summary>
        public override void OnCcConnect(CallControlEventContext context, IIdentifiable input)
        {
            context.CallDirection = CallDirection.MobileTerminated;
            context.GenerateCallSetup(input, CallDirection.MobileTerminated, CallDomainValue.CircuitSwitched);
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
        private CallControlStateMtCallConfirmed()
        {
        }
    }
}
