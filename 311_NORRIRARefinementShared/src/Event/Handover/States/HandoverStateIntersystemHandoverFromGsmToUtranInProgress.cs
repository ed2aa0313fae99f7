/*
 * Tracks a GSM to UTRAN intersystem handover as a shared singleton state. Its only override treats
 * a GSM handover failure message as a failed handover to UTRAN: it reports the failure to the
 * event sink and returns to idle. Every other input keeps the HandoverStateDefault behaviour.
 */
using NORRIRA.Refinement.Utility.Event;
using NORRIRA.Refinement.Utility.Event.Handover;

namespace NORRIRA.Refinement.Shared.Event.Handover.States
{
    internal sealed class HandoverStateIntersystemHandoverFromGsmToUtranInProgress : HandoverStateDefault
    {
        static HandoverStateIntersystemHandoverFromGsmToUtranInProgress()
        {
            instance = new HandoverStateIntersystemHandoverFromGsmToUtranInProgress();
        }

        internal static IHandoverState Instance
        {
            get { return instance; }
        }

        private HandoverStateIntersystemHandoverFromGsmToUtranInProgress()
        {
        }

        public override void OnGsmHandoverFailure(HandoverEventContext context, NORRIRA.DataModel.IIdentifiable input)
        {
            context.EventSink.GenerateHandoverToUtranFailure();
            context.SetCurrentState(HandoverStateIdle.Instance, input, true);
        }

        private static HandoverStateIntersystemHandoverFromGsmToUtranInProgress instance;
    }
}
