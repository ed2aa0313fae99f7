/*
 * Gives a channel module the hooks a Qualcomm module needs: delegates that send request data and
 * log frames, plus an AT supervisor. Activation refuses to proceed until all three are set, and
 * disposal clears them before the base clears its own references. SendRequestWaitForResponse
 * offers a blocking request/response call: it subscribes a handler for the expected message
 * identity, sends the request, waits on an event the handler sets, and unsubscribes in every case.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Qualcomm.LogBuilder;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Qualcomm
{
    using Data = NORRIRA.Core.Data;
    /// <summary>
    /// Base implementation of a qualcomm channel module
    /// </summary>
    public abstract class QualcommChannelModule : ChannelModule, IQualcommChannelModule
    {
        /// <summary>
        /// Default number of seconds to wait for "OK" response
        /// </summary>
        protected const int DefaultAtResponseWaitTime = 10;

        /// <summary>
        /// Both getters substitute a no-op delegate when these are null, so OnActivate checks the
        /// fields, not the properties.
        /// </summary>
        private Action<Data> sendRequest;
        private Action<LogFrame> sendLog;
        private QualcommAtSupervisor atSupervisor;

        /// <summary>
        /// The delegate to send the log to client.
        /// </summary>
        public Action<LogFrame> SendLog
        {
            get
            {
                // Returning a do-nothing delegate lets callers invoke SendLog without a null
                // check, even after disposal clears it.
                return this.sendLog ?? delegate(LogFrame frame)
                {
                    return; 
                };

            }
            set
            {
                sendLog = value;
            }
        }

        public Action<Data> SendRequest
        {
            get
            {
                // Same fallback as SendLog: an unset sender silently drops the data through
                // IgnoreRequest.
                return sendRequest ?? new Action<Data>(IgnoreRequest);
            }
            set
            {
                this.sendRequest = value;
            }
        }

        public QualcommAtSupervisor AtSupervisor
        {
            get { return atSupervisor; }
            set { atSupervisor = value; }
        }

        protected override void OnActivate()
        {
            // Each missing dependency throws before base.OnActivate runs.
            if (AtSupervisor == null)
                throw new InvalidOperationException("AtSupervisor is not set");

            if (sendLog == null)
                throw new InvalidOperationException("SendLog is not set");

            if (sendRequest == null)
                throw new InvalidOperationException("SendRequest is not set");

            base.OnActivate();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.AtSupervisor = null;
                this.SendRequest = null;
                this.SendLog = null;
            }

            base.OnDispose(disposing);
        }

        protected bool SendRequestWaitForResponse(IMessage req, MessageIdentity messageIdentity,
            Func<NORRIRA.DataModel.Message, bool> onResponse)
        {
            // Starts false so that no response yields false.
            bool success = false;
            using (var done = new ManualResetEvent(false))
            {
                // Declared first and then assigned so the same delegate instance can later be
                // passed to Unsubscribe.
                Action<NORRIRA.DataModel.Message> sentHandle = null;
                sentHandle = delegate(NORRIRA.DataModel.Message msg)
                {
                    // A null onResponse means any message with the subscribed identity counts as
                    // success.
                    success = (onResponse == null) || onResponse(msg);
                    Tracer.Write(TraceCategory.Acquisition,
                        TraceEventType.Verbose,
                        "Flow:Response handler invoked, success({0}).", success);
                    SafeSignalWaitHandle(done);
                };

                try
                {
                    Tracer.Write(TraceCategory.Acquisition,
                        TraceEventType.Verbose,
                        "Flow:RequestWaitForResponse - Subscribe, {0}", messageIdentity);
                    // Subscribing before sending keeps a quick response from arriving before a
                    // handler exists.
                    this.EquipmentMonitor.Subscribe(ChannelCategory.Received,
                        new[] { messageIdentity }, sentHandle);
                    Tracer.Write(TraceCategory.Acquisition,
                        TraceEventType.Verbose,
                        "Flow:RequestWaitForResponse - after Subscribe");
                    this.SendRequest.Invoke(req.Request);
                    // Waits up to five seconds; the &= makes a timeout return false even if the
                    // handler sets success just after the wait ends.
                    bool waitResult = done.WaitOne(TimeSpan.FromSeconds(5));
                    success &= waitResult;
                    Tracer.Write(TraceCategory.Acquisition,
                        TraceEventType.Verbose,
                        "Flow:WaitForResponse, success({0})", success);
                }
                finally
                {
                    Tracer.Write(TraceCategory.Acquisition,
                        TraceEventType.Verbose,
                        "Flow:RequestWaitForResponse - Unsubscribe, {0}", messageIdentity);
                    // Runs even if sending or waiting throws, so the handler is not left
                    // subscribed.
                    this.EquipmentMonitor.Unsubscribe(ChannelCategory.Received, sentHandle);
                }
            }

            return success;
        }

        protected static void SafeSignalWaitHandle(EventWaitHandle wait)
        {
            // A late handler call can reach the event after the using block has disposed it, so
            // Set is only attempted on an open handle.
            if (wait.SafeWaitHandle != null && !wait.SafeWaitHandle.IsClosed)
                wait.Set();            
        }

        private static void IgnoreRequest(Data data)
        {
        }
    }
}
