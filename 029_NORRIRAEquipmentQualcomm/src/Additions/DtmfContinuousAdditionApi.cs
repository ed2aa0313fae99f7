/*
 * Plays a DTMF string on the modem one digit at a time as continuous tones, paced by a timer on
 * the module's synchronizer. OnSendDtmf turns the string into a byte queue and calls OnSendDigit.
 * OnSendDigit stops the tone that is sounding, pauses, starts the next digit and restarts the
 * timer, and each Elapsed repeats this until the queue is empty. Every start or stop goes through
 * SendAndReceiveApiMessage, which blocks until the modem acknowledges the matching transaction id
 * or six seconds pass. Any failed step ends the sequence with false, and Done reports the final
 * result to OnSendDtmfCompleted and to the pending workItem.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;

using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService.Request;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService.Response;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using Message = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService.Message;
    [SuppressMessage("NORRIRA.StyleCopRules.RegionRule", "TS1003:RegionOrder", Justification = "Reviewed. Suppression is OK here.")]
    public class DtmfContinuousAdditionApi : QualcommChannelModule, IDtmf
    {
        #region Field

        /// <summary>
        /// True once a start has been sent for the current digit; OnSendDigit sends a stop first
        /// whenever it is set.
        /// </summary>
        private bool sending;
        private IApiWrapper apiWrapper;
        /// <summary>
        /// Holds a SendDtmf call queued from another thread until its result is read; Done and
        /// OnDispose complete it.
        /// </summary>
        private WorkItem workItem;
        /// <summary>
        /// Remaining digits, front first. Each OnSendDtmf rebuilds this list, so a new string
        /// replaces any digits still queued.
        /// </summary>
        private List<byte> digitList;
        /// <summary>
        /// Its interval sets how long each tone sounds before OnSendDigit stops it.
        /// </summary>
        private SynchronizeTimer sendDigitTimer;

        #endregion

        #region Property

        public new Name Name { get { return new Name("NORRIRA.Equipment.Qualcomm.Addition.Dtmf"); } }

        public AdditionPriority Priority { get { return AdditionPriority.Asynchronous; } }

        public OnSendDtmfCompletedHandler OnSendDtmfCompleted { get; set; }

        #endregion

        #region IDtmf Members

        /// <summary>
        /// Returns false without sending when the module is inactive. On the module's own thread it
        /// only starts the sequence and returns true. From another thread it goes through
        /// BeginDelayedInvoke and returns what EndInvoke gives for workItem, which Done completes
        /// with the outcome.
        /// </summary>
        public bool SendDtmf(string dtmf)
        {
            if (Active == false)
            {
                return false;
            }

            if (InvokeRequired)
            {
                BeginDelayedInvoke(out workItem, new Func<string, bool>(SendDtmf), dtmf);
                bool isSuccess = (bool)EndInvoke(workItem);

                // Cleared after the result is read, so a later Done or OnDispose leaves the
                // finished item alone.
                workItem = null;
                return isSuccess;
            }

            OnSendDtmf(dtmf);
            return true;
        }

        public void SendDtmfAsync(string dtmf)
        {
            if (Active == false)
            {
                return;
            }

            if (InvokeRequired)
            {
                // Unlike SendDtmf, this posts the call and returns at once; the result comes only
                // through OnSendDtmfCompleted.
                BeginInvoke(new Action<string>(SendDtmfAsync), dtmf);
                return;
            }

            OnSendDtmf(dtmf);
        }

        #endregion

        #region Constructor

        // The callers leave the wait out; a key every 300 ms, as DtmfAdditionAT (a guess).
        internal DtmfContinuousAdditionApi(IApiWrapper apiWrapper)
            : this(apiWrapper, TimeSpan.FromMilliseconds(300))
        {
        }

        internal DtmfContinuousAdditionApi(IApiWrapper apiWrapper, TimeSpan interval)
        {
            if (apiWrapper == null)
            {
                throw new ArgumentNullException("apiWrapper", "apiWrapper cannot not be null");
            }

            this.apiWrapper = apiWrapper;

            // The timer is only created here. It is registered in OnAttachSynchronizer and started
            // for each digit in OnSendDigit.
            sendDigitTimer = new SynchronizeTimer(interval.TotalMilliseconds);
            sendDigitTimer.Elapsed += OnSendDigit;
        }

        #endregion

        #region Method

        protected override void OnAttachSynchronizer()
        {
            base.OnAttachSynchronizer();

            AddTimer(sendDigitTimer);
        }

        /// <summary>
        /// [StyleCop.CSharp.ReadabilityRules#SA1126] The base virtual method is called to free resources
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1126:PrefixCallsCorrectly", Justification = "Reviewed. Suppression is OK here.")]
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (sendDigitTimer != null)
                {
                    // The timer is unregistered before disposal, the reverse of
                    // OnAttachSynchronizer.
                    ChannelModule.RemoveTimer(sendDigitTimer);
                    sendDigitTimer.Dispose();
                    sendDigitTimer = null;
                }

                if (workItem != null)
                {
                    // A call still waiting in SendDtmf is completed with false.
                    workItem.Done(false);
                    workItem = null;
                }
            }

            base.OnDispose(disposing);
        }

        private void OnSendDtmf(string dtmf)
        {
            digitList = new List<byte>();
            foreach (char c in dtmf)
            {
                // Each character is cast to a byte, so '5' is sent as 0x35 and '#' as 0x23.
                digitList.Add((byte)c);
            }

            // Reset so the first step sends no stop for a tone that was never started. The direct
            // call sounds the first digit at once instead of after a timer interval.
            sending = false;
            OnSendDigit(null, null);
        }

        private void OnSendDigit(object sender, EventArgs e)
        {
            Tracer.Write(TraceCategory.Signalling, TraceEventType.Gsm, "{0}-{1}", sending, digitList.Count);

            // Stopped first so it cannot fire again while this step blocks on modem replies and
            // the 400 ms sleep.
            sendDigitTimer.Stop();

            // A failed stop abandons the remaining digits.
            if (sending && !SendAndReceiveApiMessage(new StopContinuousDtmf(apiWrapper.GenerateTransactionId(), apiWrapper.CallId)))
            {
                BeginInvoke(new Action<bool>(Done), false);
                return;
            }

            if (digitList.Count > 0)
            {
                // This blocks the thread to leave a gap between tones. For "12" the sequence is:
                // start '1', stop after one interval (300 ms by default), sleep 400 ms, start '2',
                // stop after another interval, then Done(true).
                System.Threading.Thread.Sleep(400);
                // Set before the start is acknowledged. If the start fails, the sequence ends and
                // OnSendDtmf resets the flag for the next string.
                sending = true;
                byte digit = digitList[0];
                digitList.RemoveAt(0);
                if (SendAndReceiveApiMessage(new StartContinuousDtmf(apiWrapper.GenerateTransactionId(), apiWrapper.CallId, digit)))
                {
                    sendDigitTimer.Start();
                    return;
                }

                BeginInvoke(new Action<bool>(Done), false);
                return;
            }

            // Reached only when the queue is empty and the last tone, if any, was stopped. An
            // empty string therefore reports true without sending any modem message.
            BeginInvoke(new Action<bool>(Done), true);
        }

        private bool SendAndReceiveApiMessage(Message message)
        {
            bool isSuccess = false;
            if (apiWrapper != null)
            {
                ManualResetEvent wait = null;
                try
                {
                    wait = new ManualResetEvent(false);
                    Tracer.Write(TraceCategory.Signalling, TraceEventType.Gsm, "Sending message to API layer. CallId={0}", apiWrapper.FriendlyName);
                    ushort expectedTransactionId = message.TransactionId;
                    EventHandler<QmuxEventArgs> handler = (sender, args) =>
                    {
                        if (args == null)
                        {
                            return;
                        }

                        Base response = args.QmuxSdu as Base;
                        if (response == null || response.TransactionId != expectedTransactionId)
                        {
                            return;
                        }

                        Tracer.Write(TraceCategory.Signalling, TraceEventType.Gsm, "Received response from Modem API. CallId={0} Result={1} ErrorCode={2}", apiWrapper.FriendlyName, response.Result, response.ErrorCode.ToDescription());
                        // Only a Success result signals the event. Any other result leaves the
                        // wait to run its full six seconds, and the method returns false.
                        if (response.Result == ResultType.Success)
                        {
                            isSuccess = true;
                            SafeSignalWaitHandle(wait);
                        }
                    };

                    apiWrapper.UsingDataReceivedHandler(handler, () =>
                    {
                        Tracer.Write(TraceCategory.Signalling, TraceEventType.Gsm, "Sending request to Modem API. TransactionId={0}", message.TransactionId);
                        // A failed send returns without waiting, leaving isSuccess false.
                        if (!apiWrapper.Send(message))
                        {
                            Tracer.Write(TraceCategory.Signalling, TraceEventType.Gsm, "Fail to send request via Modem API. CallId={0}", apiWrapper.FriendlyName);
                            return;
                        }

                        if (!wait.WaitOne((int)(1000 * 6)))
                        {
                            Tracer.Write(TraceCategory.Signalling, TraceEventType.Gsm, "Timeout waiting for unit acknowledgement via Modem API. CallId={0}", apiWrapper.FriendlyName);
                        }
                    });
                }
                finally
                {
                    // Disposed in finally, after UsingDataReceivedHandler has returned.
                    if (wait != null)
                    {
                        wait.Dispose();
                    }
                }
            }
            else
            {
                Tracer.Write(TraceCategory.Signalling, TraceEventType.Error, "CRITICAL: ApiWrapper is null?!");
            }

            return isSuccess;
        }

        /// <summary>
        /// OnSendDtmfCompleted is cleared after one call, so each send needs the handler set again
        /// to hear its result. workItem is not cleared here; SendDtmf clears it after reading the
        /// result.
        /// </summary>
        private void Done(bool success)
        {
            if (OnSendDtmfCompleted != null)
            {
                OnSendDtmfCompleted(success);
                OnSendDtmfCompleted = null;
            }

            if (workItem != null)
            {
                workItem.Done(success);
            }
        }

        #endregion
    }
}
