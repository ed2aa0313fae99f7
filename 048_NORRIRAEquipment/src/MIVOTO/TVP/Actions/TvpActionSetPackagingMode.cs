/*
 * Asks the device over a TVP channel to change packing mode and turns the reply into the action's
 * outcome. OnExecute sends the request only while the channel is Paused or Start; HandleAck
 * reports Ok for a zero result and Failed otherwise.
 */
namespace NORRIRA.Equipment.MIVOTO.TVP.Actions
{
    using System;
    using NORRIRA.Core.Diagnostics;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.MIVOTO.TVP.Enums;
    using NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck;
    using NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandReq;

    internal class TvpActionSetPackagingMode : TvpAction
    {
        private const ushort BufferSize = 0x200;
        private const ushort BufferTimeout = 100;
        private const ushort BufferMaxSize = 0x100;
        /// <summary>
        /// Fixed at construction and sent on every execute.
        /// </summary>
        private TvpPackingMode m_mode;

        internal TvpActionSetPackagingMode(TVPChannel channel, TvpPackingMode mode) : base(channel)
        {
            this.m_mode = mode;
        }

        /// <summary>
        /// Returns true whenever an acknowledgement was supplied, success or not; null reports
        /// nothing.
        /// </summary>
        private bool HandleSetPackagingModeAck(TvpCommandSetTvpPackingAck ack)
        {
            bool flag = false;
            if (ack != null)
            {
                flag = true;
                if ((ushort) ack.Result == 0)
                {
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "PackagingMode change successfull", new object[0]);
                    base.OnActionHasExecuted(TvpAction.ActionState.Ok, ack);
                    return flag;
                }
                // An undefined result code yields a null name, which logs as an empty string.
                string message = Enum.GetName(typeof(PackagingReturnStatus), ack.Result);
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "Failed to set packaging mode, result: {0}", new object[] { message });
                base.OnActionHasExecuted(TvpAction.ActionState.Failed, ack);
            }
            return flag;
        }

        internal override void HandleAck(TvpCommandAck ack)
        {
            if (ack != null)
            {
                if (ack.CommandAckId == TvpCommandAckId.SetTvpPacking)
                {
                    // A frame with this id that is not a TvpCommandSetTvpPackingAck casts to null,
                    // so no outcome is reported.
                    this.HandleSetPackagingModeAck(ack as TvpCommandSetTvpPackingAck);
                    return;
                }
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Verbose, "{0} is not an action for Packaging Mode handling!", new object[] { ack.CommandAckId });
                base.OnActionHasExecuted(TvpAction.ActionState.Failed, ack);
            }
        }

        protected override void OnExecute()
        {
            if ((base.TVPChannel.ChannelState == ChannelState.Paused) || (base.TVPChannel.ChannelState == ChannelState.Start))
            {
                // Besides the mode, the request carries 0x200 (512), 100 and 0x100 (256), equal to
                // BufferSize, BufferTimeout and BufferMaxSize.
                TvpCommandSetTvpPackingReq frame = new TvpCommandSetTvpPackingReq(this.m_mode, 0x200, 100, 0x100);
                frame.SeqNo = this.TVPChannel.GetNextSeqNo();
                this.TVPChannel.Send(frame);
            }
            else
            {
                // No acknowledgement exists yet, so null is reported.
                base.OnActionHasExecuted(TvpAction.ActionState.Failed, null);
            }
        }
    }
}
