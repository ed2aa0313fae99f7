using NORRIRA.Equipment.EMP.TVP.Frames.CommandAck;
using NORRIRA.Equipment.EMP.TVP.Frames.CommandReq;

using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.EMP.TVP.Actions
{
    class TvpActionGetTestCodeVersion : TvpAction
    {
        /// <summary>
        /// This variable is the index of the list that will be requested during the
        /// execution of this action.
        /// </summary>
        private byte m_listIndex = 0;

        /// <summary>
        /// Initializes a new instance of the TvpActionGetTestCodeVersion class
        /// </summary>
        /// <param name="channel">The channel that this action is to operate on</param>
        internal TvpActionGetTestCodeVersion(TVPChannel channel) : base(channel)
        {
        }

        /// <summary>
        /// This method will be called once the action has been executed. Subclasses implements
        /// it to do the actual work that this action represent. It should base the work that is
        /// done on the state of the TVPChannel that this action is associated with.
        /// </summary>
        protected override void OnExecute()
        {
            if (this.TVPChannel.ChannelState == NORRIRA.DataModel.ChannelState.Recording || this.TVPChannel.ChannelState == NORRIRA.DataModel.ChannelState.Active)
            {
                this.TVPChannel.Send(new TvpCommandGetTestCodeVersionReq(m_listIndex){SeqNo = this.TVPChannel.GetNextSeqNo()});
            }
            else
            {
                OnActionHasExecuted(ActionState.Failed, null);
            }
        }

        /// <summary>
        /// This function called when an action associated with this state has been executed.
        /// Subclasses should override the method to handle specific actions and execute methods
        /// accordingly.
        /// </summary>
        /// <param name="state">The state of the excuted action</param>
        /// <param name="ack">The ACK that may have signaled the action state</param>
        protected override void OnActionHasExecuted(ActionState state, TvpCommandAck ack)
        {
            if (state == ActionState.Failed && this.TVPChannel.ChannelState == NORRIRA.DataModel.ChannelState.Active)
            {
                this.TVPChannel.ChannelState = NORRIRA.DataModel.ChannelState.Stopping;
            }

            base.OnActionHasExecuted(state, ack);
        }

        /// <summary>
        /// Gets called when an ACK is recieved by the channel. Gives this action a change
        /// to handle the ACK to see if it corresponds to a request sent by the TVPChannel.
        /// </summary>
        /// <param name="ack">The ACK that has been recieved</param>
        internal override void HandleAck(TvpCommandAck ack)
        {
            if (ack != null)
            {
                if (ack.CommandAckId == NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpCommandAckId.GetTestCodeVersion)
                {
                    if ((ack as TvpCommandGetTestCodeVersionAck) != null)
                    {
                        if ((ack as TvpCommandGetTestCodeVersionAck).Result == TvpCommandAckResult.OK)
                        {
                            //We have a ack for the requested list index.
                            //Increase to request the next list index
                            m_listIndex++;
                            TvpCommandGetTestCodeVersionReq req = new TvpCommandGetTestCodeVersionReq(m_listIndex);
                            req.SeqNo = this.TVPChannel.GetNextSeqNo();
                            this.TVPChannel.Send(req);
                            return;
                        }
                        else
                        {
                            OnActionHasExecuted(ActionState.Ok, ack);
                        }
                    }
                }
                else
                {
                    OnActionHasExecuted(ActionState.Failed, ack);
                }
            }
        }
    }
}
