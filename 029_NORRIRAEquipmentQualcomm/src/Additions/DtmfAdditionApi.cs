/*
 * Sends a DTMF string to the modem as burst requests and reports the outcome both as a bool and
 * through OnSendDtmfCompleted. SendDtmf cuts the string into pieces of at most 24 characters and
 * passes each piece to DoDtmf. DoDtmf builds a burst request tagged with a fresh transaction id
 * and sends it while a temporary data handler is registered. It then blocks until a matching
 * successful response arrives or the timeout expires. Completion is raised for each piece, so a
 * long string can raise it more than once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;

using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    #region Imports

    using RequestBurstDtmf = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService.Request.BurstDtmf;
    using ResponseBurstDtmf = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService.Response.BurstDtmf;

    #endregion

    [Serializable]
    public class DtmfAdditionApi : QualcommChannelModule, IDtmf
    {
        #region Property

        public new Name Name { get { return new Name("NORRIRA.Equipment.Qualcomm.Addition.Dtmf"); } }

        public AdditionPriority Priority { get { return AdditionPriority.Asynchronous; } }

        #endregion

        #region IDtmf Members

        /// <summary>
        /// Pieces go out in order: a 30-character string sends characters 0 to 23, then recurses on
        /// the remaining 6. The &amp;&amp; stops at the first failed piece, so later pieces are not
        /// sent and false is returned.
        /// </summary>
        public bool SendDtmf(string dtmf)
        {
            if (dtmf.Length <= 24)
            {
                return DoDtmf(dtmf);
            }

            return DoDtmf(dtmf.Substring(0, 24)) && SendDtmf(dtmf.Remove(0, 24));
        }

        public void SendDtmfAsync(string dtmf)
        {
            Tracer.Write(TraceCategory.Signalling, TraceEventType.Error, "Trying to invoke an asynchronous addition in a synchronous context.");
        }

        public OnSendDtmfCompletedHandler OnSendDtmfCompleted { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// The wrapper is required because DoDtmf uses it for transaction ids, the call id, sending
        /// and response delivery.
        /// </summary>
        internal DtmfAdditionApi(IApiWrapper apiWrapper)
        {
            if (apiWrapper == null)
            {
                throw new ArgumentNullException("apiWrapper", "apiWrapper cannot not be null");
            }

            ApiWrapper = apiWrapper;
        }

        #endregion

        #region Property

        internal IApiWrapper ApiWrapper { get; private set; }

        #endregion

        #region Method

        private bool DoDtmf(string dtmf)
        {
            // Only the response handler sets this, so it stays false on a send failure, a timeout
            // or a failing result.
            bool isSuccess = false;
            if (ApiWrapper != null)
            {
                using (ManualResetEvent wait = new ManualResetEvent(false))
                {
                    Tracer.Write(TraceCategory.Signalling, TraceEventType.Gsm, "Send DTMF via Modem API. CallId={0}", ApiWrapper.FriendlyName);
                    // The transaction id ties the response to this request; other responses
                    // reaching the same handler are ignored.
                    ushort tid = ApiWrapper.GenerateTransactionId();
                    RequestBurstDtmf request = new RequestBurstDtmf(tid, ApiWrapper.CallId, (byte)dtmf.Length, dtmf);
                    EventHandler<QmuxEventArgs> handler = (sender, args) =>
                    {
                        if (args == null)
                        {
                            return;
                        }

                        ResponseBurstDtmf response = args.QmuxSdu as ResponseBurstDtmf;
                        // A response whose Result is not Success does not signal the wait, so the
                        // call waits out the full timeout and then reports false.
                        if (response != null && response.TransactionId == tid)
                        {
                            Tracer.Write(TraceCategory.Signalling, TraceEventType.Gsm, "Received response from Modem API. CallId={0} Result={1} ErrorCode={2}", ApiWrapper.FriendlyName, response.Result, response.ErrorCode.ToDescription());
                            if (response.Result == ResultType.Success)
                            {
                                isSuccess = true;
                                // Done runs before the event is signalled, so OnSendDtmfCompleted
                                // is raised from the handler before DoDtmf returns.
                                Done(true);
                                SafeSignalWaitHandle(wait);
                            }
                        }
                    };

                    // The handler is registered around both the send and the wait, so a reply that
                    // arrives before WaitOne starts still leaves the manual-reset event set.
                    ApiWrapper.UsingDataReceivedHandler(handler, () =>
                    {
                        Tracer.Write(TraceCategory.Signalling, TraceEventType.Gsm, "Sending request to Modem API. CallId={0} TransactionId={1} Sdu={2}", request.TransactionId, request.CallId, request.Dtmf);
                        if (!ApiWrapper.Send(request))
                        {
                            Tracer.Write(TraceCategory.Signalling, TraceEventType.Error, "Fail to send request via Modem API. CallId={0}", ApiWrapper.FriendlyName);
                            Done(false);
                            return;
                        }

                        // The timeout grows with the piece at one second per character, so a full
                        // 24-character piece gets 24000 ms.
                        if (!wait.WaitOne(1000 * dtmf.Length))
                        {
                            Tracer.Write(TraceCategory.Signalling, TraceEventType.Error, "Timeout waiting for unit acknowledgement via Modem API. CallId={0}", ApiWrapper.FriendlyName);
                            Done(false);
                        }
                    });
                }
            }
            else
            {
                Tracer.Write(TraceCategory.Signalling, TraceEventType.Error, "CRITICAL: ApiWrapper is null?!");
            }

            return isSuccess;
        }

        /// <summary>
        /// If no handler is set, callers only get the bool result.
        /// </summary>
        private void Done(bool success)
        {
            if (OnSendDtmfCompleted != null)
            {
                OnSendDtmfCompleted(success);
            }
        }

        #endregion
    }
}
