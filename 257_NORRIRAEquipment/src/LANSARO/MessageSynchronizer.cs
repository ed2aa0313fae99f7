/*
 * Turns scanner channel events into request/response waits built on CCR ports. Each
 * MessageReceived event is posted to one shared PortSet. The GetMessage iterators take from that
 * port the first message that matches a predicate, or end with null when a timer expires or a stop
 * signal arrives as a bool. Start subscribes to the channel once, and a finishing iterator
 * unsubscribes and clears started, so the next GetMessage call subscribes again.
 * SendAndWaitForResponse wraps this for blocking callers, and GetStatusMessage adapts the result
 * to an IStatus port.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Ccr.Core;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.PCTEL.Application.Response.Status;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Response;
using NORRIRA.Common.LANSARO.Codes;
using NORRIRA.Equipment.PCTEL.ApiDevices;

namespace NORRIRA.Equipment.PCTEL
{
    /// <summary>
    /// Estabilish a communication with scanner to get a specific message from the scanner
    /// </summary>
    internal class MessageSynchronizer : IDisposableImpl
    {
        #region Fields
        private ScanChannel channel;
        /// <summary>
        /// One PortSet carries two kinds of item: scanner messages typed as Message and stop
        /// requests typed as bool. The iterator's Choice listens for both.
        /// </summary>
        private readonly PortSet<Message, bool> messagePort = new PortSet<Message, bool>();
        private readonly DispatcherQueue queue;
        /// <summary>
        /// True while OnMessageReceived is attached to the channel, so Start never adds the handler
        /// twice.
        /// </summary>
        private bool started;
        private System.Threading.ManualResetEvent done;
        #endregion //Fields
        #region Construction
        /// <summary>
        /// Subscribes at once, so messages that arrive before any GetMessage call wait in
        /// messagePort.
        /// </summary>
        internal MessageSynchronizer(ScanChannel channel, DispatcherQueue queue)
        {
            this.channel = channel;
            this.queue = queue;
            Start();
        }
        #endregion //Construction
        #region Internal Methods
        internal void Start()
        {
            if (!started)
            {
                channel.MessageReceived += OnMessageReceived;
                started = true;
            }
        }

        /// <summary>
        /// Posting true makes a running iterator post null to its response port and end. Nothing is
        /// posted unless Start has subscribed.
        /// </summary>
        internal void Stop()
        {
            if (started)
            {
                messagePort.Post(true);
            }
        }


        /// <summary>
        /// Blocks the calling thread for at most timeout. If SendMessage returns false, nothing
        /// ever sets done, so the call waits out the full timeout and returns false.
        /// </summary>
        internal bool SendAndWaitForResponse(TimeSpan timeout, Message message, ushort expectedOperationCode)
        {
            bool received = false;
            done = new System.Threading.ManualResetEvent(false);
            if (channel.SendMessage(message))
            {
                Tracer.Write(TraceCategory.General, TraceEventType.Information, WebResources.Log_Info_Waiting_for, message.OperationCode);
                // GetMessage arms its own timer with the same timeout, so on expiry this handler
                // receives null and takes the else branch.
                GetMessage(expectedOperationCode, timeout, response =>
                {
                    if (response != null && response.OperationCode == expectedOperationCode)
                    {
                        Tracer.Write(TraceCategory.General, TraceEventType.Information, WebResources.Log_Info_Received, message.OperationCode);
                        received = true;
                    }
                    else
                    {
                        Tracer.Write(TraceCategory.General, TraceEventType.Information, WebResources.LogMessageTimeOut);
                        received = false;
                    }
                    // done is cleared after the wait, so a handler that runs after the caller has
                    // stopped waiting skips Set.
                    if (done != null)
                    {
                        done.Set();
                    }
                });
            }
            done.WaitOne((int)timeout.TotalMilliseconds, false);
            done.Dispose();
            done = null;
            return received;
        }



        internal IEnumerator<ITask> GetStatusMessage(Port<IStatus> responsePort, ushort operationCode, TimeSpan timeout)
        {
            Port<Message> port = new Port<Message>();
            yield return new IterativeTask<Port<Message>, ushort, TimeSpan>(
                port,
                operationCode,
                timeout,
                GetMessage);
            // The iterator posts exactly one Message or null to port. Null is replaced by an
            // ErrorResponse, so responsePort always gets a value.
            yield return Arbiter.Receive(false, port, message =>
            {
                if (message == null)
                {
                    message = new ErrorResponse(MessageStatus.ProtocolErrors, Properties.Resources.StringResponseMessageNotReceivedFromScanner);
                }
                responsePort.Post((IStatus)message);
            });
        }

        internal void GetMessage(ushort operationCode, TimeSpan timeout, Handler<Message> messageHandler)
        {
            GetMessage(condition: result => result.OperationCode == operationCode, timeout: timeout, messageHandler: messageHandler);
        }

        /// <summary>
        /// Runs the matching iterator on the queue and attaches a persistent receiver that forwards
        /// results to messageHandler. The iterator posts once per run, so the handler is called
        /// once.
        /// </summary>
        internal void GetMessage(Predicate<Message> condition, TimeSpan timeout, Handler<Message> messageHandler)
        {
            Port<Message> responsePort = new Port<Message>();
            Arbiter.Activate(
                  queue,
                  new IterativeTask<Port<Message>, Predicate<Message>, TimeSpan>(
                        responsePort,
                        condition,
                        timeout,
                        GetMessage));
            Arbiter.Activate(
                queue,
                Arbiter.Receive(true, responsePort, messageHandler)
                );
        }




        internal IEnumerator<ITask> GetMessage(Port<Message> responsePort, ushort operationCode, TimeSpan timeout)
        {
            return GetMessage(responsePort, result => result.OperationCode == operationCode, timeout: timeout);
        }

        internal IEnumerator<ITask> GetMessage(Port<Message> responsePort, Predicate<Message> condition, TimeSpan timeout)
        {
            this.Start();

            bool completed = false;
            Port<DateTime> waitPort = new Port<DateTime>();
            // TimeSpan.MinValue means no timer is armed, so the wait lasts until a match or a stop
            // signal.
            if (timeout != System.TimeSpan.MinValue)
            {
                this.queue.EnqueueTimer(timeout, waitPort);
            }
            while (!completed)
            {
                // Choice fires exactly one branch and the loop then re-arms it. A matching message
                // ends the wait. A message that fails the condition is taken by the empty second
                // receiver and dropped, so later messages get looked at.
                yield return Arbiter.Choice(
                    Arbiter.Receive(false,
                        (Port<Message>)this.messagePort,
                        result =>
                        {
                            responsePort.Post(result);
                            completed = true;
                        },
                        condition
                    ),
                    Arbiter.Receive(false,
                        (Port<Message>)this.messagePort,
                        result =>
                        {

                        }
                        ),
                    Arbiter.Receive(false, waitPort,
                        result =>
                        {
                            Tracer.Write(TraceCategory.General, TraceEventType.Information, WebResources.LogMessageTimeOut);
                            responsePort.Post(null);
                            completed = true;
                        }
                        ),
                    Arbiter.Receive(false, (Port<bool>)this.messagePort,
                        result =>
                        {
                            Tracer.Write(TraceCategory.General, TraceEventType.Information, WebResources.LogMessageStop);
                            responsePort.Post(null);
                            // completed takes the posted bool, so posting false reports null but
                            // keeps the loop waiting.
                            completed = result;
                        }
                        )
                    );
            }
            // Unsubscribing here means that, between waits, events are no longer queued into
            // messagePort until Start runs again.
            if (channel != null)
            {
                channel.MessageReceived -= OnMessageReceived;
            }
            this.started = false;
            yield break;
        }
        #endregion // Internal,Methods
        #region Overrides

        /// <summary>
        /// Detaches from the channel and releases any pending wait handle. Nothing is released
        /// unless disposing is true.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (channel != null)
                {
                    channel.MessageReceived -= OnMessageReceived;
                    this.channel = null;
                }
                if (this.done != null)
                {
                    this.done.Dispose();
                }
                this.done = null;
            }
        }
        #endregion //Overrides
        #region Event Handling

        private void OnMessageReceived(object sender, MessageEventArgs e)
        {
            // Runs on whatever thread raises the channel event. It only queues the message, and
            // the CCR dispatcher queue does the matching.
            messagePort.Post(e.Message);
        }

        #endregion // Event Handling
    }
}
