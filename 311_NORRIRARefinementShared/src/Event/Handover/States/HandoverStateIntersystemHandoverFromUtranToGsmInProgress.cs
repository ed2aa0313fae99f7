/*
 * Tracks a UTRAN to GSM intersystem handover as a shared singleton state. A GSM handover complete
 * message reports a successful handover from UTRAN and returns to idle. GSM handover commands and
 * physical information are overridden with empty bodies, so they cause no event or transition
 * while the handover is underway.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event;

namespace NORRIRA.Refinement.Shared.Event.Handover.States
{
    internal sealed class HandoverStateIntersystemHandoverFromUtranToGsmInProgress : HandoverStateDefault
    {
        static HandoverStateIntersystemHandoverFromUtranToGsmInProgress()
        {
            instance = new HandoverStateIntersystemHandoverFromUtranToGsmInProgress();
        }

        internal static IHandoverState Instance
        {
            get { return instance; }
        }

        private HandoverStateIntersystemHandoverFromUtranToGsmInProgress()
        {
        }

        public override void OnGsmHandoverComplete(HandoverEventContext context, NORRIRA.DataModel.IIdentifiable input)
        {
            context.EventSink.GenerateHandoverFromUtran();
            context.SetCurrentState(HandoverStateIdle.Instance, input, true);
        }

        /// <summary>
        /// Overridden with an empty body, so a further handover command in this state leaves the
        /// state unchanged and raises no event.
        /// </summary>
        public override void OnGsmHandoverCommand(HandoverEventContext context, NORRIRA.DataModel.IIdentifiable input)
        {
        }

        public override void OnGsmPhysicalInformation(HandoverEventContext context, NORRIRA.DataModel.IIdentifiable input)
        {
        }

        private static HandoverStateIntersystemHandoverFromUtranToGsmInProgress instance;
    }
}
