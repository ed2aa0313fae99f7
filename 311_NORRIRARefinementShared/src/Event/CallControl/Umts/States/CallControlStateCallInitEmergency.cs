using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Shared.Event.CallControl.Common;
using NORRIRA.Refinement.Shared.Event.CallControl.Umts.States;
using NORRIRA.Refinement.Utility.Event;
using NORRIRA.Refinement.Utility.Event.CallControl;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    /// <summary>
    /// Represents the UMTS CC State Call Receiver Emergency
    /// </summary>
    /// <remarks>3GPP TS 24.008, 5.4.2.1.2, Substate N2.1.1</remarks>
    internal sealed class CallControlStateCallInitEmergency : CallControlStateCallInitBase
    {
        private static readonly CallControlStateCallInitEmergency OnlyInstance = new CallControlStateCallInitEmergency();

        /// <summary>
        /// On receiving Call Proceeding event, Call Sequence State will be committed.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="msg"></param>
        public override void OnCcCallProceeding(CallControlEventContext context, CallProceeding msg)
        {
            // For an emergency call, Call Proceeding counts as both setup and establishment.
            // Direction, the setup and established events, and the established timestamp are all
            // set here.
            context.CallDirection = CallDirection.MobileOriginated;
            context.GenerateCallSetup(msg, CallDirection.MobileOriginated, CallDomainValue.CircuitSwitched);
            context.GenerateCallEstablished(CallDomainValue.CircuitSwitched);
            context.CallEstablishedTimestamp = msg.UtcTime;

            // The call progress timer starts at Call Proceeding. Its length is
            // EmergencyCallSuccessMinimumDuration, read as milliseconds.
            context.SetTimer(TimerIdentity.UmtsCallProgress, msg.UtcTime.AddMilliseconds((double)CallControlEventGenerator.EmergencyCallSuccessMinimumDuration));
            context.UmtsContext.IsEmergencyCall = true;
            // Moves to Call Delivered, where Connect or Connect Acknowledge makes the call Active.
            context.SetCurrentState(CallControlStateCallDelivered.Instance, msg, true);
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
        private CallControlStateCallInitEmergency()
        {
        }
    }
}
