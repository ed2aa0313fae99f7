/*
 * Answers an incoming call by exchanging Qualcomm diagnostic messages. OnAnswer first sends a call
 * query and waits for the query-response handler to find a waiting voice call and store its id. It
 * then sends a call-answer request for that id and waits for the answer-response handler. Requests
 * go out through the sendRequestHandler delegate, and responses arrive from the equipment monitor
 * on the DiagIn channel. Each handler signals the session context with Done and unsubscribes
 * itself. The order matters because the answer request uses the callId set by the query step.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    /// <summary>
    /// AnswerQxdmSession.
    /// </summary>
    internal class AnswerQxdmSession : BaseAnswerExecuterSession
    {
        #region Members

        /// <summary>
        /// Stays 0 until a query response names a waiting voice call.
        /// </summary>
        private byte callId = 0;
        private Action<NORRIRA.Core.Data> sendRequestHandler;
        private IEquipmentMonitor equipmentMonitor;

        #endregion
        
        #region Constructors

        // AnswerQxdm leaves the answer delay out: the base session's default.
        public AnswerQxdmSession(SessionContext<NORRIRA.Services.SettingsModel.AnswerSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, NORRIRA.Core.Synchronization.Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, Action<NORRIRA.Core.Data> sendRequestHandler)
            : this(sessionContext, equipmentMonitor, synchronizer, atSupervisor, sendRequestHandler, DefaultAnswerDelay)
        {
        }

        public AnswerQxdmSession(SessionContext<NORRIRA.Services.SettingsModel.AnswerSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, NORRIRA.Core.Synchronization.Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, Action<NORRIRA.Core.Data> sendRequestHandler, TimeSpan delayTime)
            : base(sessionContext, equipmentMonitor, synchronizer, atSupervisor, delayTime)
        {
            this.sendRequestHandler = sendRequestHandler;
            this.equipmentMonitor = equipmentMonitor;
        }

        /// <summary>
        /// On answer.
        /// </summary>
        /// <returns>.</returns>
        protected override bool OnAnswer()
        {
            // Without a monitor no response can arrive, so the method returns false without
            // sending anything.
            if(equipmentMonitor != null)
            {
                equipmentMonitor.Subscribe(ChannelCategory.DiagIn, new List<MessageIdentity>() { MessageIdentifiers.Qualcomm.CallQueryResponse.Identity }, OnQualcommCallQueryResponse);
                sendRequestHandler(new NORRIRA.Core.Data(new CallQuery().Request));
                // Relies on the query handler calling SessionContext.Done within 2 s. A query
                // response with no waiting voice call gives no Done, so this wait runs out and the
                // method returns false.
                if (this.SessionContext.Wait(TimeSpan.FromSeconds(2)))
                {
                    equipmentMonitor.Subscribe(ChannelCategory.DiagIn, new List<MessageIdentity>() { MessageIdentifiers.Qualcomm.CallAnswerResponse.Identity }, OnQualcommCallAnswerResponse);
                    // Uses the callId stored by OnQualcommCallQueryResponse during the previous
                    // wait.
                    sendRequestHandler(new NORRIRA.Core.Data(new CallAnswer(callId).Request));
                    // True only when both waits were met; a late answer response still finds its
                    // handler subscribed until it arrives or the session is disposed.
                    if (this.SessionContext.Wait(TimeSpan.FromSeconds(2)))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Allows derived implementations to deallocate the resouces used by this <see cref="AnswerQxdmSession"/> instance.
        /// </summary>
        /// <param name="disposing">true if dispose should deallocate the resources.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if(equipmentMonitor != null)
                {
                    // Removes both handlers in case a wait timed out before the matching response
                    // arrived and each handler could unsubscribe itself.
                    equipmentMonitor.Unsubscribe(OnQualcommCallQueryResponse);
                    equipmentMonitor.Unsubscribe(OnQualcommCallAnswerResponse);
                }

                // De-reference.
                equipmentMonitor = null;
                sendRequestHandler = null;
            }

            base.OnDispose(disposing);
        }

        #endregion

        #region EventHandlers
        
        private void OnQualcommCallAnswerResponse(NORRIRA.DataModel.Message message)
        {
            // Done fires on any message with the answer-response identity; the response's contents
            // are not read.
            if(message != null && message.IsMessage(MessageIdentifiers.Qualcomm.CallAnswerResponse.Identity))
            {
                this.SessionContext.Done();
            }

            // Unsubscribes after the first message delivered to it, whether that message matched
            // or not.
            equipmentMonitor.Unsubscribe(ChannelCategory.DiagIn, OnQualcommCallAnswerResponse);
        }

        private void OnQualcommCallQueryResponse(NORRIRA.DataModel.Message message)
        {
            if(message != null && message.IsMessage(MessageIdentifiers.Qualcomm.CallQueryResponse.Identity))
            {
                QualcommCallQueryResponse qualcommCallQueryResponse = message as QualcommCallQueryResponse;
                if(qualcommCallQueryResponse != null && qualcommCallQueryResponse.TryDecodeMessage())
                {
                    // Takes the first voice call in the Waiting state. For example, if call 0 is
                    // data and call 1 is a waiting voice call, callId gets call 1's id; calls of
                    // other types or states are skipped.
                    for(int i = 0; i < qualcommCallQueryResponse.NumCalls; i++)
                    {
                        if (qualcommCallQueryResponse.Calls[i].DiagCallType != DiagCallType.Voice)
                            continue;

                        if (qualcommCallQueryResponse.Calls[i].DiagCallState != DiagCallState.Waiting)
                            continue;

                        callId = qualcommCallQueryResponse.Calls[i].CallId;
                        this.SessionContext.Done();
                        break;
                    }
                }
            }

            // Unsubscribes after one response even when no call qualified, so a second query
            // response would not be seen.
            equipmentMonitor.Unsubscribe(ChannelCategory.DiagIn, OnQualcommCallQueryResponse);
        }

        #endregion
    }
}
