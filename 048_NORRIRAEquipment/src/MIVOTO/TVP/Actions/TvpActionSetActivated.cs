/*
 * Completes a channel's start-up without sending any frame. Executing the action settles it at
 * once through HandleAck(null). That call moves an Initializing channel to Idle and reports Ok, or
 * sets any other channel state to IdleError and reports Failed.
 */
using NORRIRA.Equipment.MIVOTO.TVP.Enums;
using NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandReq;
using NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl;

namespace NORRIRA.Equipment.MIVOTO.TVP.Actions
{
    /// <summary>
    /// Marks an initializing channel as idle. 
    /// </summary>
    internal class TvpActionSetActivated : TvpAction
    {
        /// <summary>
        /// Constructs a new object of type TvpActionSetActivated for a given
        /// channel and starts its timeout timer.
        /// </summary>
        public TvpActionSetActivated(TVPChannel channel, double timeout) : base(channel, timeout)
        {
            // The timeout timer starts when the action is constructed, not when it is executed.
            TimeoutTimer.Start();
        }
    
        override protected void OnExecute()
        {
            HandleAck(null);
        }

        internal override void HandleAck(TvpCommandAck ack)
        {
            // The action only acts while Executing; a call in any other state changes neither the
            // channel nor the action.
            if (State == ActionState.Executing)
            {
                if (TVPChannel.ChannelState == NORRIRA.DataModel.ChannelState.Initializing)
                {
                    TVPChannel.ChannelState = NORRIRA.DataModel.ChannelState.Idle;
                    OnActionHasExecuted(ActionState.Ok, ack);
                }
                else
                {
                    TVPChannel.ChannelState = NORRIRA.DataModel.ChannelState.IdleError;
                    OnActionHasExecuted(ActionState.Failed, ack);
                }
            }
        }
    }
}
