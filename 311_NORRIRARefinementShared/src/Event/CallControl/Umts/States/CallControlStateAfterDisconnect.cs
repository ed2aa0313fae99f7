/*
 * Shared behaviour for the states that follow a normal disconnect or release, in which the call is
 * only waiting to finish. A CC Release or Release Complete goes to GsmRrTearDown when the call is
 * in GSM service and to Null otherwise, without emitting any event. A mode change away from GSM,
 * or a GSM RR channel release while the latest mode is not a valid GSM mode, finishes the call
 * through HandleModeChange.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Shared.Event.CallControl.Common;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    internal abstract class CallControlStateAfterDisconnect : CallControlStateDefault
    {
        public override void OnCcRelease(CallControlEventContext context, Release msg)
        {
            if (context.UmtsContext.InGsmService)
            {
                context.SetCurrentState(CallControlStateGsmRrTearDown.Instance, msg, true);
            }
            else
            {
                context.SetCurrentState(CallControlStateNull.Instance, msg, true);
            }
        }

        public override void OnMmCmServiceReject(CallControlEventContext context, IIdentifiable input)
        {
        }

        public override void OnModeChange(CallControlEventContext context, Mode ie)
        {
            // A missing or invalid mode counts as leaving GSM, and short-circuiting means Value is
            // read only once the mode is known to be valid.
            if (!ie.IsNotNullAndIsValid() || (ie.Value != ModeValue.GSM))
            {
                HandleModeChange(context, ie);
            }
        }

        public override void OnCcReleaseComplete(CallControlEventContext context, ReleaseComplete msg)
        {
            if (context.UmtsContext.InGsmService)
            {
                context.SetCurrentState(CallControlStateGsmRrTearDown.Instance, msg, true);
            }
            else
            {
                context.SetCurrentState(CallControlStateNull.Instance, msg, true);
            }
        }

        public override void OnGsmRrChannelRelease(CallControlEventContext context, ChannelRelease msg)
        {
            if (!context.LatestMode.IsNotNullAndIsValid() || (context.LatestMode.Value != ModeValue.GSM))
            {
                HandleModeChange(context, msg);
            }
        }

        /// <summary>
        /// If the call ever reached Active, it ends as a speech end and is marked finished.
        /// Otherwise it is reported blocked with the block type held in the UMTS context. Both
        /// paths go to Null.
        /// </summary>
        private static void HandleModeChange(CallControlEventContext context, IIdentifiable input)
        {
            if (context.UmtsContext.ActiveStateReached)
            {
                context.GenerateCallEnd(CallDomainValue.CircuitSwitched, Utility.Event.CallControl.CallEndType.SpeechEnd);
                context.CallFinished = true;
                context.SetCurrentState(CallControlStateNull.Instance, input, true);
            }
            else
            {
                context.GenerateCallBlocked(input, context.UmtsContext.BlockType, CallDomainValue.CircuitSwitched, true);
                context.SetCurrentState(CallControlStateNull.Instance, input, true);
            }
        }

        protected CallControlStateAfterDisconnect()
        {
        }
    }
}
