/*
 * Tracks a GSM handover in progress as a shared singleton state. It ignores GSM physical
 * information and answers a GSM handover failure by reporting a handover failure and returning to
 * idle. All other inputs are handled by the HandoverStateDefault overrides.
 */
using NORRIRA.Refinement.Utility.Event;
using NORRIRA.Refinement.Utility.Event.Handover;

namespace NORRIRA.Refinement.Shared.Event.Handover.States
{
    internal sealed class HandoverStateGsmHandoverInProgress : HandoverStateDefault
    {
        static HandoverStateGsmHandoverInProgress()
        {
            instance = new HandoverStateGsmHandoverInProgress();
        }

        internal static IHandoverState Instance
        {
            get { return instance; }
        }

        private HandoverStateGsmHandoverInProgress()
        {
        }

        /// <summary>
        /// Overridden with an empty body, so physical information in this state triggers nothing,
        /// in place of the base class handling.
        /// </summary>
        public override void OnGsmPhysicalInformation(HandoverEventContext context, NORRIRA.DataModel.IIdentifiable input)
        {
        }

        public override void OnGsmHandoverFailure(HandoverEventContext context, NORRIRA.DataModel.IIdentifiable input)
        {
            // The failure is reported with default failure information, which carries no explicit
            // reason.
            context.EventSink.GenerateHandoverFailure(new HandoverFailureInformation());
            context.SetCurrentState(HandoverStateIdle.Instance, input, true);
        }

        private static HandoverStateGsmHandoverInProgress instance;
    }
}
