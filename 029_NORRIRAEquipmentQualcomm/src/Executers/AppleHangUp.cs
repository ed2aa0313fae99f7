/*
 * Hangs up a call on a Qualcomm device, choosing the method from the radio technology the modem
 * last reported. While active, the executer listens for serving-system events and keeps the latest
 * mode in a field. Each session it creates gets that mode as a fixed copy at creation time. For
 * LTE the session first tries an AT hang-up command. If that is not confirmed, or the mode is
 * anything else, it falls back to two diagnostic requests: a call query to find an active voice
 * call's id, then a call-end request for that id, with each response handler signalling the
 * session context and unsubscribing itself.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Qualcomm.AT;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    public class AppleHangUp : BaseHangUpExecuter
    {
        /// <summary>
        /// Latest radio technology decoded from a serving-system event; it keeps its default value
        /// until the first decodable event arrives, and events with an unmapped mode leave it
        /// unchanged.
        /// </summary>
        private SystemMode mode;
        public AppleHangUp(IdentityRepository.Identity channelIdentity)
            : base(channelIdentity)
        {
        }

        internal override BaseHangUpExecuterSession OnCreateSession(SessionContext<HangUpSettingsParameters> sessionContext,
            IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor qualcommAtSupervisor, Action<LogBuilder.LogFrame> sendLogHandler)
        {
            // The session gets the mode as it stands now; later events do not affect a session
            // already running because it stores the value read-only.
            return new AppleHangUpSession(sessionContext, equipmentMonitor, synchronizer, qualcommAtSupervisor, sendLogHandler, SendRequest, mode);
        }

        protected override void OnActivate()
        {
            base.OnActivate();
            if (EquipmentMonitor != null)
            {
                // Only serving-system events are subscribed, so OnNewMessage sees just the
                // messages that drive the mode field.
                EquipmentMonitor.Subscribe(ChannelCategory.Input,
                new List<IdentityRepository.MessageIdentity> { QualcommUMTSMessage.CmServingSystemEvent }, OnNewMessage);
            }
            else
            {
                Tracer.Write(TraceCategory.AT, TraceEventType.Error, "Equipment monitor is null.");
            }
        }

        protected override void OnDeactivate()
        {
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Unsubscribe(OnNewMessage);
            }
            base.OnDeactivate();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (EquipmentMonitor != null)
                {
                    // Repeats the unsubscribe from OnDeactivate so disposal without prior
                    // deactivation still detaches the handler.
                    EquipmentMonitor.Unsubscribe(OnNewMessage);
                }
            }
            base.OnDispose(disposing);
        }

        private void OnNewMessage(DataModel.Message message)
        {
            if (message.IsMessage(QualcommUMTSMessage.CmServingSystemEvent))
            {
                QualcommCMServingSystemEvent cmSsEvent = message as QualcommCMServingSystemEvent;
                if (cmSsEvent != null && cmSsEvent.TryDecodeMessage())
                {
                    // Several modes share one bucket: a TDS event, for example, sets Wcdma, which
                    // later makes the diag call-end request use the GWL call mode.
                    switch (cmSsEvent.SystemMode)
                    {
                        case QualcommSystemModeBit8.CDMA:
                        case QualcommSystemModeBit8.HDR:
                            mode = SystemMode.Cdma;
                            break;
                        case QualcommSystemModeBit8.GSM:
                        case QualcommSystemModeBit8.WCDMA:
                        case QualcommSystemModeBit8.GW:
                        case QualcommSystemModeBit8.GWL:
                        case QualcommSystemModeBit8.TDS:
                            mode = SystemMode.Wcdma;
                            break;
                        case QualcommSystemModeBit8.LTE:
                            mode = SystemMode.Lte;
                            break;
                        default:
                            break;
                    }
                }
            }
        }
    }

    class AppleHangUpSession : BaseHangUpExecuterSession
    {
        /// <summary>
        /// Id of the active voice call found by the call query; it only matters after the query
        /// wait succeeds and otherwise keeps its default of zero.
        /// </summary>
        private Byte callId;
        private Action<Core.Data> sendRequestHandler;
        private IEquipmentMonitor equipmentMonitor;
        private readonly SystemMode mode;

        public AppleHangUpSession(SessionContext<HangUpSettingsParameters> sessionContext,
            IEquipmentMonitor monitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, Action<LogBuilder.LogFrame> sendLogHandler, Action<Core.Data> sendRequestHandler, SystemMode mode)
            : base(sessionContext, monitor, synchronizer, atSupervisor, sendLogHandler)
        {
            this.sendRequestHandler = sendRequestHandler;
            this.equipmentMonitor = monitor;
            this.mode = mode;
        }

        protected override bool OnHangUp()
        {
            bool atResponseSuccess = false;
            bool isSuccessOnHangUp = false;
            // Only LTE tries the AT command; for every other mode atResponseSuccess stays false
            // and control goes straight to the diag path.
            if (mode == SystemMode.Lte)
            {
                isSuccessOnHangUp = AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3), atHandler =>
                {
                    // Hang up call by AT command
                    AutoResetEvent resultReceived = new AutoResetEvent(false);
                    // The result comes back through a callback, so the event makes this delegate
                    // block for up to 10 seconds; if no result arrives in time, atResponseSuccess
                    // stays false.
                    atHandler.HangUpCall(result =>
                    {
                        atResponseSuccess = result.Executed;
                        Tracer.Write(TraceCategory.AT, TraceEventType.Verbose, "CLND result: {0}", result.Executed);
                        resultReceived.Set();
                    });
                    resultReceived.WaitOne(TimeSpan.FromSeconds(10), false);
                });
            }
            // Success needs both the AT handler call and the command's own Executed result; either
            // one false sends the hang-up down the diag path.
            isSuccessOnHangUp = isSuccessOnHangUp && atResponseSuccess;
            if (isSuccessOnHangUp)
            {
                return true;
            }

            // Hang up call by Diag
            if (equipmentMonitor == null)
            {
                return false;
            }
            Tracer.Write(TraceCategory.AT, TraceEventType.Verbose, "Hang up cdma/wcdma using commone diag query.");
            // Subscribing before the query is sent means the response cannot arrive before its
            // handler is registered.
            equipmentMonitor.Subscribe(ChannelCategory.Input, new List<MessageIdentity> { QualcommCMNonLTEMessage.CommonCallQueryResponse }, this.OnQualcommCallQueryResponse);
            sendRequestHandler(new Core.Data(new CallQuery().Request));

            // Paired with the Done call in OnQualcommCallQueryResponse, which happens only when an
            // active voice call is found; with no such call the wait runs out after two seconds
            // and the method returns false.
            if (SessionContext.Wait(TimeSpan.FromSeconds(2)))
            {
                equipmentMonitor.Subscribe(ChannelCategory.Input, new List<MessageIdentity> { QualcommCMNonLTEMessage.CommonCallEndResponse }, this.OnQualcommCallEndCommonResponse);
                // Any mode other than Cdma, including Lte after a failed AT attempt, ends the call
                // in GWL mode.
                CallEndCommon.CallModeType cldCallMode = (mode == SystemMode.Cdma) ? CallEndCommon.CallModeType.CLD_CALL_MODE_CDMA
                    : CallEndCommon.CallModeType.CLD_CALL_MODE_GWL;
                sendRequestHandler(new Core.Data(new CallEndCommon(callId, cldCallMode).Request));
                if (SessionContext.Wait(TimeSpan.FromSeconds(2)))
                {
                    // Its result is ignored, so this only pauses up to one second before success
                    // is reported.
                    SessionContext.Wait(TimeSpan.FromSeconds(1));
                    return true;
                }
            }
            return false;
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (this.equipmentMonitor != null)
                {
                    // Handlers are still registered if a wait timed out before any response came,
                    // so disposal removes both.
                    this.equipmentMonitor.Unsubscribe(this.OnQualcommCallQueryResponse);
                    this.equipmentMonitor.Unsubscribe(this.OnQualcommCallEndCommonResponse);
                }
                this.equipmentMonitor = null;
                this.sendRequestHandler = null;
            }
            base.OnDispose(disposing);
        }

        private void OnQualcommCallEndCommonResponse(DataModel.Message message)
        {
            if (message != null && message.IsMessage(QualcommCMNonLTEMessage.CommonCallEndResponse))
            {
                SessionContext.Done();
            }
            // Removes itself after the first delivered message, so each subscription handles a
            // single call-end response.
            equipmentMonitor.Unsubscribe(ChannelCategory.Input, this.OnQualcommCallEndCommonResponse);
        }

        private void OnQualcommCallQueryResponse(DataModel.Message message)
        {
            if (message != null && message.IsMessage(QualcommCMNonLTEMessage.CommonCallQueryResponse))
            {
                QualcommCallQueryResponse callQueryResponse = message as QualcommCallQueryResponse;
                if (callQueryResponse != null)
                {
                    if (callQueryResponse.TryDecodeMessage())
                    {
                        // Every active voice call overwrites callId and calls Done, so with two
                        // active voice calls the later one in the list is the one ended.
                        for (int i = 0; i < callQueryResponse.NumCalls; i++)
                        {
                            QualcommCallQueryResponse.CallsElement call = callQueryResponse.Calls[i];
                            /* Voice call */
                            if (call.DiagCallType == DiagCallType.Voice)
                            {
                                /* Active */
                                if (call.DiagCallState != DiagCallState.Idle)
                                {
                                    callId = call.CallId;
                                    SessionContext.Done();
                                }
                            }
                        }
                    }
                }
            }
            // Unsubscribes whether or not a call was found, so a repeated hang-up attempt must
            // subscribe again, as OnHangUp does.
            equipmentMonitor.Unsubscribe(ChannelCategory.Input, this.OnQualcommCallQueryResponse);
        }
    }
}
