/*
 * Closes the channel's PKI session. It sends an end-session request for the given handle, and once
 * the device confirms, resets the channel's PkiSessionHandle to UInt32.MaxValue, deactivates the
 * channel with the supplied context, and reports success.
 */
using System;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;
using NORRIRA.Equipment.MIVOTO.TVP.Frames;
using NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck;
using NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandReq;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.Equipment.MIVOTO.TVP.Actions
{
    internal class TvpActionEndSession : TvpAction
    {
        private SessionContext<ActivateDeactivateAllSettingsParameters> context;

        private uint sessionHandle;

        private byte m_seqNo;

        // Written from its caller (the channel ends its PKI session with it).
        internal TvpActionEndSession(TVPChannel channel, uint sessionHandle, SessionContext<ActivateDeactivateAllSettingsParameters> context)
            : base(channel)
        {
            // Handle of the session to close. It is sent unchanged in the end-session request.
            this.sessionHandle = sessionHandle;
            this.context = context;
        }

        protected override void OnExecute()
        {
            TvpPkiCmdEndSession pkiEndSessionCommand = new TvpPkiCmdEndSession(sessionHandle);
            m_seqNo = TVPChannel.GetNextSeqNo();
            pkiEndSessionCommand.SeqNo = m_seqNo;
            // If sending fails the action ends at once, with no ack to report.
            if (!TVPChannel.Send(pkiEndSessionCommand))
            {
                OnActionHasExecuted(ActionState.Failed, null);
            }
        }

        internal override void HandleAck(TvpCommandAck ack)
        {
            if (ack != null)
            {
                // Null acks and acks other than PKIEndSession are ignored, with unknown ones only
                // logged. The action stays pending for its timeout.
                switch (ack.CommandAckId)
                {
                    case TvpCommandAckId.PKIEndSession:
                        HandlePkiEndSessionAck(ack as TvpPkiRespEndSession);
                        break;

                    default:
                        Tracer.Write(TraceCategory.Debug, TraceEventType.Warning, "TvpActionEndSession.HandleAck, Unknown ack received");
                        break;
                }
            }
        }

        private void HandlePkiEndSessionAck(TvpPkiRespEndSession ack)
        {
            // A rejected or stale ack is only logged. The action is not failed here, so it waits
            // for its timeout.
            if (ack.Result == 0 && ack.SeqNo == m_seqNo)
            {
                // The handle is reset before the channel is deactivated, and success is reported
                // only after both steps.
                this.TVPChannel.PkiSessionHandle = UInt32.MaxValue;

                // Now let's close the port and set this action to success
                this.TVPChannel.DeactivateTvpChannel(context);
                OnActionHasExecuted(ActionState.Ok, ack);
            }
            else
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Warning, "TvpActionEndSession.HandleAck, Unknown ack received");
            }
        }
    }
}
