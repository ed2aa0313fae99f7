/*
 * Ends the active mobile call in two request-and-response rounds over the monitor's message
 * channel. OnHangUp first subscribes for call-query responses and sends a call query. The query
 * handler records the call id of a mobile call that is not idle and calls Done on the session
 * context. Only if that happens within two seconds does OnHangUp subscribe for end responses and
 * send an end-call request built from that id and a call mode derived from the system mode. Each
 * handler unsubscribes itself after the first message it handles, and dispose unsubscribes both in
 * case no response came.
 */
namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using System;
    using Core;
    using Core.Synchronization;
    using DataModel;
    using Decoder.Messages.Qualcomm;
    using Equipment.Framework;
    using Equipment.Qualcomm.LogBuilder;
    using Equipment.Qualcomm.Message;
    using IdentityRepository;
    using ServiceModel;
    using Services.SettingsModel;


    internal class HangUpCommonSession : BaseHangUpExecuterSession
    {
        /// <summary>
        /// Set by the query handler and read when the end request is built; if no mobile, non-idle
        /// call is reported, the first wait times out and this value is never used.
        /// </summary>
        private byte callId;

        // The SendRequest handler
        private Action<Data> sendRequestHandler;
        /// <summary>
        /// Kept so that dispose and the handlers can unsubscribe; cleared on dispose.
        /// </summary>
        private IEquipmentMonitor equipmentMonitor;

        /// <summary>
        /// SystemMode
        /// </summary>
        private readonly SystemMode mode;

        /// <summary>
        /// Initializes a new instance of the <see cref="HangUpCommonSession"/> class.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="monitor">The monitor.</param>
        /// <param name="synchronizer">The synchronizer.</param>
        /// <param name="atSupervisor">The at supervisor.</param>
        /// <param name="sendLogHandler">The send log handler.</param>
        /// <param name="sendRequestHandler">The send request handler.</param>
        /// <param name="mode">The system mode.</param>
        public HangUpCommonSession(SessionContext<HangUpSettingsParameters> sessionContext, 
            IEquipmentMonitor monitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, 
            Action<LogFrame> sendLogHandler, Action<Data> sendRequestHandler, SystemMode mode)
                : base(sessionContext, monitor, synchronizer, atSupervisor, sendLogHandler)
        {
            this.sendRequestHandler = sendRequestHandler;
            this.equipmentMonitor = monitor;
            this.mode = mode;
        }

        /// <summary>
        /// Called to execute a hangup.
        /// </summary>
        /// <returns>A bool indicating the hangup was successful.</returns>
        protected override bool OnHangUp()
        {
            // Without a monitor no response can be received, so the hang-up fails at once.
            if (equipmentMonitor != null)
            {
                // Subscribing before sending ensures a fast response is not missed.
                equipmentMonitor.Subscribe(ChannelCategory.Messages, new[] { QualcommCallQueryResponse.MessageIdentity },
                    OnQualcommCallQueryResponse);
                sendRequestHandler.Invoke(new Data(new CallQuery().Request));
                // Two seconds for the query round; on timeout false is returned and no end request
                // is sent.
                if (SessionContext.Wait(TimeSpan.FromSeconds(2)))
                {
                    equipmentMonitor.Subscribe(ChannelCategory.Messages, new[] { QualcommCallEndCommonResponse.MessageIdentity },
                        OnQualcommCallEndCommonResponse);
                    // Cdma casts to call mode 0, and every other system mode, including an unset
                    // one, casts to 1. Example: a session created after an Lte event sends mode 1.
                    var callMode = (CallEndCommon.CallModeType)((mode == SystemMode.Cdma) ? 0 : 1);
                    sendRequestHandler.Invoke(new Data(new CallEndCommon(callId, callMode).Request));
                    if (SessionContext.Wait(TimeSpan.FromSeconds(2)))
                    {
                        // After the end response, a further one-second wait runs and its outcome
                        // is ignored; true is returned either way.
                        SessionContext.Wait(TimeSpan.FromSeconds(1));
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Releases the resources held by the session.
        /// </summary>
        /// <param name="disposing">Whether the object is being disposed explicitly.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                sendRequestHandler = null;
                if (equipmentMonitor != null)
                {
                    // Both handlers are removed here because a round that timed out leaves its
                    // handler subscribed.
                    equipmentMonitor.Unsubscribe(OnQualcommCallQueryResponse);
                    equipmentMonitor.Unsubscribe(OnQualcommCallEndCommonResponse);
                }
                equipmentMonitor = null;
            }
            base.OnDispose(disposing);
        }

        /// <summary>
        /// Called when [call end common Response].
        /// </summary>
        /// <param name="message">The message.</param>
        private void OnQualcommCallEndCommonResponse(Message message)
        {
            // A message counts as done only if it has the end-response identity; the handler
            // unsubscribes itself either way.
            if (message != null && message.IsMessage(QualcommCallEndCommonResponse.MessageIdentity))
            {
                SessionContext.Done();
            }

            this.equipmentMonitor.Unsubscribe(ChannelCategory.Messages, OnQualcommCallEndCommonResponse);
        }

        /// <summary>
        /// Called when [qualcomm call query response].
        /// </summary>
        /// <param name="message">The message.</param>
        private void OnQualcommCallQueryResponse(Message message)
        {
            if (message != null && message.IsMessage(QualcommCallQueryResponse.MessageIdentity))
            {
                QualcommCallQueryResponse callQueryResponse = message as QualcommCallQueryResponse;
                if (callQueryResponse != null && callQueryResponse.TryDecodeMessage())
                {
                    // Walks NumCalls entries; each mobile, non-idle call overwrites callId and
                    // calls Done again, so with several such calls the last one is ended. Example:
                    // call 1 idle and call 2 active mobile gives callId 2.
                    for (int i = 0; i < callQueryResponse.NumCalls; i++)
                    {
                        QualcommCallQueryResponse.CallsElement call = callQueryResponse.Calls[i];
                        if (call.DiagCallType == DiagCallType.Mobile && call.DiagCallState != Decoder.Messages.Qualcomm.DiagCallState.DiagCallstateIdle)
                        {
                            this.callId = call.CallId;
                            SessionContext.Done();
                        }
                    }
                }
            }

            // Unsubscribes after the first query response whether or not a call was found, so a
            // later response is not handled.
            this.equipmentMonitor.Unsubscribe(ChannelCategory.Messages, OnQualcommCallQueryResponse);
        }
    }
}
