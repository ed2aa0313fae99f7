using System;

using NORRIRA.Equipment.EMP.TVP.Frames.CommandAck;
using NORRIRA.Equipment.EMP.TVP.Frames.CommandReq;

using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.EMP.TVP.Actions
{
    class TvpActionApplyProbe : TvpAction
    {
        private readonly TvpCommandSetProbeModeReq req;

        /// <summary>
        /// Initializes a new instance of the TvpActionApplyProbe class.
        /// </summary>
        /// <param name="channel">The channel that this action is to operate on</param>
        /// <param name="id">The ID of the probe to apply the settings for</param>
        /// <param name="enabled">Whether or not probe shall be enabled or disabled</param>
        internal TvpActionApplyProbe(TVPChannel channel, ushort id, bool enabled)
            : this(channel, (MIVOTO.TVP.Enums.TvpProbeId)id, enabled)
        {
        }

        /// <summary>
        /// Initializes a new instance of the TvpActionApplyProbe class.
        /// </summary>
        /// <param name="channel">The channel that this action is to operate on</param>
        /// <param name="id">The ID of the probe to apply the settings for</param>
        /// <param name="enabled">Whether or not probe shall be enabled or disabled</param>
        internal TvpActionApplyProbe(TVPChannel channel, MIVOTO.TVP.Enums.TvpProbeId id, bool enabled)
            : base(channel)
        {
            NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeMode probeMode = enabled ? NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeMode.UnConditionalEnable : NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeMode.Disable;
            this.req = new TvpCommandSetProbeModeReq(id, probeMode);
        }

        /// <summary>
        /// Handles an ACK
        /// </summary>
        /// <param name="ack">The ACK to handle</param>
        internal override void HandleAck(TvpCommandAck ack)
        {
            if (ack != null && ack.SeqNo == this.req.SeqNo)
            {
                if (ack.CommandAckId == NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpCommandAckId.SetProbeMode)
                {
                    HandleSetProbeModeAck(ack as TvpCommandSetProbeModeAck);
                }
            }
        }

        /// <summary>
        /// Execute
        /// </summary>
        protected override void OnExecute()
        {
            if (this.TVPChannel.ChannelState == DataModel.ChannelState.Recording || this.TVPChannel.ChannelState == DataModel.ChannelState.Active)
            {
                this.req.SeqNo = this.TVPChannel.GetNextSeqNo();

                if (this.TVPChannel.Send(req) == false)
                {
                    Tracer.Write(TraceCategory.Action, TraceEventType.Error, "Failed to send SetProbeMode");
                    OnActionHasExecuted(ActionState.Failed, null);
                }
            }
            else
            {
                OnActionHasExecuted(ActionState.Failed, null);
            }
        }

        /// <summary>
        /// Handles an ACK to the SetProbeMode
        /// </summary>
        /// <param name="ack">ACK to handle</param>
        /// <returns>A value that indicates whether the ACK was successfully handled by this action</returns>
        private bool HandleSetProbeModeAck(TvpCommandSetProbeModeAck ack)
        {
            bool ackHandled = false;

            if (ack != null && ack.ProbeId == this.req.ProbeId)
            {
                if (ack.Result == TvpCommandAckResult.OK)
                {
                    Tracer.Write(TraceCategory.Action, TraceEventType.Verbose, "TVP set probe mode Acked" + ack.ProbeId);
                    OnActionHasExecuted(ActionState.Ok, ack);
                }
                else
                {
                    Tracer.Write(TraceCategory.Action, TraceEventType.Verbose, "TVP set probe mode Ack Error" + ack.ProbeId);
                    OnActionHasExecuted(ActionState.Failed, ack);
                }

                ackHandled = true;
            }

            return ackHandled;
        }
    }
}
