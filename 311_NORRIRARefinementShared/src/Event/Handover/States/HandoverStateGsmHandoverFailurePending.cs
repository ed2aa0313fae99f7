/*
 * Waits for the outcome after a GSM handover attempt, using a shared singleton state whose data
 * lives in the context. A GSM handover failure message reports a failure in the intersystem target
 * and goes idle. Otherwise the state counts dedicated system information messages. After enough of
 * them it leaves, either for idle or to check the neighbor list, depending on the producer.
 */
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event;
using NORRIRA.Refinement.Utility.Event.Handover;

namespace NORRIRA.Refinement.Shared.Event.Handover.States
{
    internal sealed class HandoverStateGsmHandoverFailurePending : HandoverStateDefault
    {
        static HandoverStateGsmHandoverFailurePending()
        {
            instance = new HandoverStateGsmHandoverFailurePending();
        }

        internal static IHandoverState Instance
        {
            get { return instance; }
        }

        private HandoverStateGsmHandoverFailurePending()
        {
        }

        public override void EnteringState(HandoverEventContext context, NORRIRA.DataModel.IIdentifiable input)
        {
            // Resetting the counter on entry makes the threshold below count only messages
            // received since this state was entered.
            context.SysInfoCounter = 0;
        }

        public override void OnGsmHandoverFailure(HandoverEventContext context, NORRIRA.DataModel.IIdentifiable input)
        {
            context.EventSink.GenerateHandoverFailure(
                new HandoverFailureInformation(HandoverFailureReason.FailureInIntersystemTarget));
            context.SetCurrentState(HandoverStateIdle.Instance, input, true);
        }

        public override void OnGsmDedicatedSystemInformation(HandoverEventContext context, NORRIRA.DataModel.IIdentifiable input)
        {
            // The pre-increment makes the fifth message trigger the move: the counter goes 1, 2, 3
            // and 4 with no change, then reaches 5 and exceeds 4. Messages before that leave the
            // state unchanged.
            if (++context.SysInfoCounter > 4)
            {
                // For Eltario2 and Eltario11 producers, no missing neighbor check is made and the state
                // goes straight to idle.
                if ((input.ProducerIdentity == NORRIRA.Configuration.ProducerId.Eltario2) ||
                    (input.ProducerIdentity == NORRIRA.Configuration.ProducerId.Eltario11))
                {
                    context.SetCurrentState(HandoverStateIdle.Instance, input, true);
                }
                else
                {
                    context.SetCurrentState(HandoverStateWaitingForNeighborList.Instance, input, true);
                }
            }
        }

        private static HandoverStateGsmHandoverFailurePending instance;
    }
}
