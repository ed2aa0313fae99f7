/*
 * Answers an incoming call through an API wrapper. The base session decides when to answer and
 * then calls OnAnswer. OnAnswer first waits for the wrapper to report an incoming call. It then
 * sends an AnswerCall request tagged with a fresh transaction id and waits for the response that
 * carries the same id. A call-state handler registered in the constructor signals
 * waitForIncomingCall, which is the event OnAnswer waits on; OnDispose removes that handler before
 * it disposes the event. OnAnswer returns true only when the matching response reports success
 * within the timeouts.
 */
using System;
using System.Threading;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    /// <summary>
    /// AnswerApiSession.
    /// </summary>
    internal class AnswerApiSession : BaseAnswerExecuterSession
    {
        #region Members

        private IApiWrapper apiWrapper;
        /// <summary>
        /// Manual-reset and never reset anywhere, so once an Incoming state has signalled it, later
        /// waits on it return at once.
        /// </summary>
        private ManualResetEvent waitForIncomingCall;

        #endregion

        // The constructor stood nowhere (AnswerApi passes the API wrapper; the AT supervisor is not used): it follows the
        // wrapper's call state, as OnDispose stops doing.
        internal AnswerApiSession(NORRIRA.ServiceModel.SessionContext<NORRIRA.Services.SettingsModel.AnswerSettingsParameters> sessionContext, NORRIRA.Equipment.Framework.IEquipmentMonitor equipmentMonitor, NORRIRA.Core.Synchronization.Synchronizer synchronizer, IApiWrapper apiWrapper)
            : base(sessionContext, equipmentMonitor, synchronizer, null, DefaultAnswerDelay)
        {
            this.apiWrapper = apiWrapper;
            this.waitForIncomingCall = new ManualResetEvent(false);
            // The handler signals waitForIncomingCall whenever the wrapper reports the Incoming
            // state, including before OnAnswer starts waiting, so an early incoming call is not
            // missed.
            this.apiWrapper.CallStateChanged += new EventHandler<EventArgs>(OnApiWrapperOnCallStateChanged);
        }

        #region Protected methods

        /// <summary>
        /// On answer.
        /// </summary>
        /// <returns></returns>
        protected override bool OnAnswer()
        {
            // Captured by the response handler, which writes it from the receiving side. It stays
            // false on a send failure, a timeout, a response for another transaction or a
            // non-success result.
            bool success = false;
            
            if(apiWrapper.CallState != MobileStationModemInterface.VoiceService.CallState.Incoming)
            {
                Tracer.Write(TraceCategory.Streaming, TraceEventType.Verbose, Properties.Resources.CurrentDeviceCallStateIsNotIncoming, apiWrapper.FriendlyName);
                // A 5 s timeout is only traced; the answer request is still sent afterwards.
                if (waitForIncomingCall.WaitOne(TimeSpan.FromSeconds(5)) == true)
                {
                    Tracer.Write(TraceCategory.Streaming, TraceEventType.Verbose, Properties.Resources.CurrentDeviceCallStateIsIncoming, apiWrapper.FriendlyName);
                }
                else
                {
                    Tracer.Write(TraceCategory.Streaming, TraceEventType.Verbose, Properties.Resources.UnableToAnswerCallBecauseTheCurrentCallStateIsNotIncoming, apiWrapper.FriendlyName);
                }
            }

            using (ManualResetEvent wait = new ManualResetEvent(false))
            {
                Tracer.Write(TraceCategory.Streaming, TraceEventType.Verbose, Properties.Resources.WaitingForTalvoZoEquipmentInterfaceIsCompletlyOperaional, apiWrapper.FriendlyName);
                // Nothing signals wait before the request goes out, so this WaitOne acts as a
                // fixed 500 ms pause. Reset then makes sure the same event starts unsignalled
                // before it is reused for the response.
                wait.WaitOne(TimeSpan.FromMilliseconds(500));
                wait.Reset();
                Tracer.Write(TraceCategory.Streaming, TraceEventType.Verbose, Properties.Resources.TalvoZoEquipmentInterfaceOperaional, apiWrapper.FriendlyName);

                // The transaction id lets the handler pick out the reply to this request. For
                // example, with tid 17 a response carrying 16 is ignored and the wait goes on.
                ushort tid = apiWrapper.GenerateTransactionId();
                Byte CallId = apiWrapper.CallId;
                MobileStationModemInterface.VoiceService.Request.AnswerCall request = new MobileStationModemInterface.VoiceService.Request.AnswerCall(tid, CallId);
                EventHandler<QmuxEventArgs> handler = (sender, args) =>
                {
                    if (args == null)
                        return;

                    MobileStationModemInterface.VoiceService.Response.AnswerCall response = args.QmuxSdu as MobileStationModemInterface.VoiceService.Response.AnswerCall;
                    if (response == null)
                        return;
                    
                    if (response.TransactionId != tid)
                        return;

                    Tracer.Write(TraceCategory.Streaming, TraceEventType.Verbose, Properties.Resources.AnswerCallResult, apiWrapper.FriendlyName, response.Result, response.ErrorCode.ToDescription());
                    // A failing result returns without Set, so the wait below runs its full 5 s
                    // and success stays false.
                    if (response.Result != Result.Success)
                        return;

                    success = true;

                    wait.Set();
                };
                // The handler is handed to UsingDataReceivedHandler together with the
                // send-and-wait action whose response it is meant to catch.
                apiWrapper.UsingDataReceivedHandler(handler, () =>
                {
                    // If the send fails, the action returns at once, with success still false and
                    // no wait.
                    if (apiWrapper.Send(request) == false)
                    {
                        Tracer.Write(TraceCategory.Streaming, TraceEventType.Error, Properties.Resources.FailedToSendRequest, apiWrapper.FriendlyName);
                        return;
                    }

                    try
                    {
                        // The handler's Set ends this wait early; a wait that runs out is only
                        // traced, and the method then returns whatever success holds.
                        if (wait.WaitOne(TimeSpan.FromSeconds(5), false) == false)
                        {
                            Tracer.Write(TraceCategory.Streaming, TraceEventType.Error, Properties.Resources.FailedToWaitForResponse, apiWrapper.FriendlyName);
                        }
                    }
                    catch (OperationCanceledException ex)
                    {
                        Tracer.Write(TraceCategory.Streaming, TraceEventType.Error, Properties.Resources.FailedToWaitForResponseWithException, apiWrapper.FriendlyName, ex.ToString());
                    }
                });
            }

            return success;
        }

        /// <summary>
        /// Releases all resources used by this <see cref="AnswerApiSession"/> instance.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // The event subscription is removed before the fields are cleared, so the handler
                // no longer runs against a null apiWrapper or a disposed event. A new delegate
                // over the same method matches the one added in the constructor.
                apiWrapper.CallStateChanged -= new EventHandler<EventArgs>(OnApiWrapperOnCallStateChanged);
                apiWrapper = null;
    
                if (waitForIncomingCall != null)
                {
                    waitForIncomingCall.Dispose();
                    waitForIncomingCall = null;
                }

            }

            base.OnDispose(disposing);
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// On ApiWrapper call state changed.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="eventArgs">Event data (if any).</param>
        private void OnApiWrapperOnCallStateChanged(object sender, EventArgs eventArgs)
        {
            // The null check covers a state change raised after OnDispose has released the event;
            // only the Incoming state signals.
            if (waitForIncomingCall != null && apiWrapper.CallState == MobileStationModemInterface.VoiceService.CallState.Incoming)
            {
                waitForIncomingCall.Set();
            }
        }

        #endregion
    }
}
