/*
 * Models the wait after a cell change order from UTRAN toward GSM, as one shared stateless state
 * object that keeps all per-session data in the HandoverEventContext passed to each call. Entering
 * the state arms a failure timer, and leaving it stops that timer. The order counts as successful
 * on a GSM packet dedicated message, on GSM dedicated system information, or on a matching idle
 * mode report. It fails on timer expiry or on an explicit failure message. Every outcome reports
 * to the event sink and then returns to HandoverStateIdle.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event;
using NORRIRA.Refinement.Utility.Event.Handover;

namespace NORRIRA.Refinement.Shared.Event.Handover.States
{
    internal sealed class HandoverStateCellChangeOrderToGsmInProgress : HandoverStateDefault
    {
        /// <summary>
        /// The static constructor builds the single instance, and the private constructor prevents
        /// any other instance.
        /// </summary>
        static HandoverStateCellChangeOrderToGsmInProgress()
        {
            instance = new HandoverStateCellChangeOrderToGsmInProgress();
        }

        internal static IHandoverState Instance
        {
            get { return instance; }
        }

        private HandoverStateCellChangeOrderToGsmInProgress()
        {
        }

        public override void EnteringState(HandoverEventContext context, NORRIRA.DataModel.IIdentifiable input)
        {
            // The deadline comes from the input's own timestamp, not the wall clock. An input
            // stamped at t arms the timer for t + 8.5 s.
            context.SetTimer(TimerIdentity.CellChangeOrderFromUtranFailure, input.UtcTime.AddMilliseconds(8500.0));
        }

        public override void LeavingState(HandoverEventContext context, NORRIRA.DataModel.IIdentifiable input)
        {
            context.StopTimer(TimerIdentity.CellChangeOrderFromUtranFailure);
        }

        public override void OnTimerExpiry(HandoverEventContext context, NORRIRA.DataModel.IIdentifiable input, TimerIdentity timerId)
        {
            // Only the state's own timer reports a timeout failure and returns to idle. Any other
            // expired timer is just stopped below.
            if (timerId == TimerIdentity.CellChangeOrderFromUtranFailure)
            {
                context.EventSink.GenerateCellChangeOrderFromUtranFailure(
                    new HandoverFailureInformation(HandoverFailureReason.Timeout));
                context.SetCurrentState(HandoverStateIdle.Instance, input, false);
            }
            context.StopTimer(timerId);
        }

        public override void OnGsmPacketDedicatedMessage(HandoverEventContext context, NORRIRA.DataModel.IIdentifiable input)
        {
            context.EventSink.GenerateCellChangeOrderFromUtran();
            context.SetCurrentState(HandoverStateIdle.Instance, input, false);
        }

        public override void OnGsmDedicatedSystemInformation(HandoverEventContext context, NORRIRA.DataModel.IIdentifiable input)
        {
            context.EventSink.GenerateCellChangeOrderFromUtran();
            context.SetCurrentState(HandoverStateIdle.Instance, input, false);
        }

        public override void OnPritatroGsmIdleModeReport(HandoverEventContext context, NORRIRA.DataModel.IIdentifiable input)
        {
            // The idle mode report counts as success only if the context holds a valid mode equal
            // to IsHO whose timestamp is exactly the report's timestamp. Otherwise the report is
            // ignored and the state stays in progress.
            if (context.CurrentMode.IsNotNullAndIsValid() &&
                context.CurrentMode.Value == NORRIRA.Business.ModeValue.IsHO &&
                context.CurrentMode.UtcTime == input.UtcTime)
            {
                context.EventSink.GenerateCellChangeOrderFromUtran();
                context.SetCurrentState(HandoverStateIdle.Instance, input, false);
            }
        }

        public override void OnCellChangeOrderFromUtranFailure(HandoverEventContext context, NORRIRA.DataModel.IIdentifiable input)
        {
            // The explicit failure is reported with default failure information, not the Timeout
            // reason used on timer expiry.
            context.EventSink.GenerateCellChangeOrderFromUtranFailure(new HandoverFailureInformation());
            context.SetCurrentState(HandoverStateIdle.Instance, input, true);
        }

        private static HandoverStateCellChangeOrderToGsmInProgress instance;
    }
}
