/*
 * Asks the phone to run one CommonControl test code and stores the values it sends back in the
 * channel's settings. OnExecute builds an ExecuteTestCode request from the stored CommonControl,
 * stamps it with the channel's next sequence number and sends it; a failed send ends the action as
 * Failed at once. The reply arrives through HandleAck, which accepts only an ExecuteTestCode ack
 * with that same sequence number. It passes the ack to HandleExecuteTestCodeAck, where the result,
 * the callback id and the decoded arguments decide between Ok and Failed. The OnActionHasExecuted
 * override traces each outcome with the test code number and port name.
 */
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;
using NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandReq;
using NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck;
using NORRIRA.Equipment.MIVOTO.TVP.Frames;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.MIVOTO.TVP.Actions
{
    /// <summary>
    /// Encapsulates sending a CommonControl.ExecuteTestCode.Request msg to the phone. 
    /// </summary>
    internal class TvpActionUpdateCommonControl : TvpAction
    {
        /// <summary>
        /// Holds the sequence number of the request last sent; it stays 0 until OnExecute runs, and
        /// HandleAck ignores any ack whose SeqNo differs.
        /// </summary>
        byte m_seqNo = 0;

        private NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl m_ccReq;

        /// <summary>
        /// Traces the outcome first, then lets the base class complete the action.
        /// </summary>
        protected override void OnActionHasExecuted(ActionState state, TvpCommandAck ack)
        {
            Core.Trace.Tracer.Write(Core.Trace.TraceCategory.MivotoTvp, TraceEventType.ActionExecution,
                "Update CommonControl {0} has Executed: {1}, for {2}.", m_ccReq.TestCodeNumber, state.ToString(), TVPChannel.PortName);
            base.OnActionHasExecuted(state, ack);
        }

        internal TvpActionUpdateCommonControl(TVPChannel channel, NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl cc) : base(channel)
        {
            m_ccReq = cc;   
        }

        override protected void OnExecute()
        {
            TvpCommandExecuteTestCodeReq byteFrame = new TvpCommandExecuteTestCodeReq(m_ccReq);
            // A fresh number is taken on each execution, so the ack matching in HandleAck follows
            // the latest send.
            m_seqNo = TVPChannel.GetNextSeqNo();
            byteFrame.SeqNo = m_seqNo;
            if (!TVPChannel.Send(byteFrame))
            {
                OnActionHasExecuted(ActionState.Failed, null);
            }
        }

        internal override void HandleAck(TvpCommandAck ack)
        {
            // A null ack, a wrong sequence number and any ack id other than ExecuteTestCode are
            // only traced; none of them ends the action.
            if (ack != null)
            {
                if (ack.SeqNo != m_seqNo)
                {
                    Core.Trace.Tracer.Write(Core.Trace.TraceCategory.MivotoTvp, TraceEventType.Error, "Handle a TvpCommandAck with seqNo:{0} (expected {1}) to one TvpActionUpdateCommonControl {2} for {3}.", ack.SeqNo, m_seqNo, m_ccReq.TestCodeNumber, TVPChannel.PortName);
                }
                else
                {
                    switch (ack.CommandAckId)
                    {
                        case TvpCommandAckId.ExecuteTestCode:
                            // The as cast yields null if the ack object is not of that class, and
                            // HandleExecuteTestCodeAck then reports Failed. The return value only
                            // drives this trace, since every false path has already reported
                            // Failed.
                            if (!HandleExecuteTestCodeAck(ack as TvpCommandExecuteTestCodeAck))
                            {
                                Core.Trace.Tracer.Write(Core.Trace.TraceCategory.MivotoTvp, TraceEventType.Error, "Failed to handle TvpCommandExecuteTestCodeAck for {0} on {1}.", m_ccReq.TestCodeNumber, TVPChannel.PortName);
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            else
            {
                Core.Trace.Tracer.Write(Core.Trace.TraceCategory.MivotoTvp, TraceEventType.Error, "Got null TvpCommandAck to one {0} for {1}.", m_ccReq.TestCodeNumber, TVPChannel.PortName);
            }
        }

        private bool HandleExecuteTestCodeAck(TvpCommandExecuteTestCodeAck ack)
        {
            bool success = false;
            if (ack != null)
            {
                Core.Trace.Tracer.Write(Core.Trace.TraceCategory.MivotoTvp, TraceEventType.ActionExecution, "Got TvpCommandExecuteTestCodeAck for {0}, result = {1}, seqNo = {2} for channel {3}.", ack.TestCodeNumber, ack.Result, ack.SeqNo, TVPChannel.PortName);
                if (ack.Result == TvpCommandResult.Ok)
                {
                    // The callback id in the ack must equal the requested one, compared as bytes.
                    if (ack.CallbackId == (byte)m_ccReq.CallbackId)
                    {
                        // The CommonControl is rebuilt from the ack's callback id and test code
                        // number, so the settings lookup and the argument decoding use what the
                        // phone returned.
                        NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl cc = new NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl((CallbackId)ack.CallbackId, ack.TestCodeNumber);
                        CommonControlSettingsBase ccSettings = TVPChannel.MivotoSettings.CommonControl.Get(cc);
                        bool arguentsFromBytesOk = cc.ArgumentsFromBytes(ack.OutArgs);
                        // Both the argument decoding and the settings lookup must succeed;
                        // decoding is attempted even when no settings entry is found.
                        if (arguentsFromBytesOk && ccSettings != null)
                        {
                            // The entry is marked AllDefault before the phone's values are applied
                            // and saved, and Ok is reported only after Save returns.
                            ccSettings.DefaultOrModified = DefaultSetting.AllDefault;
                            ccSettings.UpdatePropertyWithValuesFromUe(cc);
                            ccSettings.Save();
                            OnActionHasExecuted(TVP.Actions.TvpAction.ActionState.Ok, ack);
                            success = true;
                        }
                        else
                        {
                            Tracer.Write(Core.Trace.TraceCategory.MivotoTvp, TraceEventType.ActionExecution, "Broken settings chunk when handling ack for settings argument decods {0} for {1}.", arguentsFromBytesOk, TVPChannel.PortName);
                            OnActionHasExecuted(TVP.Actions.TvpAction.ActionState.Failed, ack);
                        }
                    }
                    else
                    {
                        Core.Trace.Tracer.Write(Core.Trace.TraceCategory.MivotoTvp, TraceEventType.Error, "Wrong callbackId {0} when executing {1} on {2}.", ack.Result, m_ccReq.TestCodeNumber, TVPChannel.PortName);
                        OnActionHasExecuted(TVP.Actions.TvpAction.ActionState.Failed, ack);
                    }
                }
                else
                {
                    Core.Trace.Tracer.Write(Core.Trace.TraceCategory.MivotoTvp, TraceEventType.Error, "Wrong callbackId {0} when executing {1} on {2}.", ack.Result, m_ccReq.TestCodeNumber, TVPChannel.PortName);
                    OnActionHasExecuted(TVP.Actions.TvpAction.ActionState.Failed, ack);
                }
            }
            else
            {
                Core.Trace.Tracer.Write(Core.Trace.TraceCategory.MivotoTvp, TraceEventType.Error, "Got null TvpCommandExecuteTestCodeAck {0} for {1}.", m_ccReq.TestCodeNumber, TVPChannel.PortName);
                OnActionHasExecuted(TVP.Actions.TvpAction.ActionState.Failed, ack);
            }
            return success;
        }
    }
}
