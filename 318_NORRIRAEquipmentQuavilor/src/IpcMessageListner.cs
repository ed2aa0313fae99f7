/*
 * Waits asynchronously for chosen IPC frames from a DiagnosticChannel. After Start subscribes to
 * the channel's MessageReceived event, each frame is posted to a shared port set. Each GetMessage
 * call then runs an iterator on the channel's CCR queue that takes frames from that port until one
 * passes its condition, its timer fires or Stop posts a cancel signal. The caller then gets the
 * frame, or null on timeout or cancel.
 */
using System;
using System.Collections.Generic;

using Microsoft.Ccr.Core;

using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.OnDevice;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.Equipment.Pesq;
using NORRIRA.Equipment.Quavilor.Messages;
using NORRIRA.Equipment.Quavilor.Messages.Ipc;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.Enum;

namespace NORRIRA.Equipment.Quavilor
{
    internal class IpcMessageListner
    {
        internal IpcMessageListner(DiagnosticChannel channel)
        {
            // Frames travel on the IpcMessageFrame side of this port set, and the cancel signal
            // from Stop travels on its bool side.
            m_messagePort = new PortSet<IpcMessageFrame, bool>();
            
            Tracer.Write(TraceCategory.DiagnosticIpcInflowAndOutflow, TraceEventType.Information, "IpcMessageListner::Constructor()");
            
            m_channel = channel;
        }

        #region Internal Method(s)
        internal void Start()
        {
            Tracer.Write(TraceCategory.DiagnosticIpcInflowAndOutflow, TraceEventType.Information, "IpcMessageListner::Start()");
            
            if (!m_started)
            {
                m_channel.MessageReceived += new EventHandler<MessageEventArgs>(OnMessageReceived);

                m_started = true;
            }
        }

        internal void Stop()
        {
            Tracer.Write(TraceCategory.DiagnosticIpcInflowAndOutflow, TraceEventType.Information, "IpcMessageListner::Stop()");
            
            if (m_started)
            {
                // A new delegate over the same instance and method compares equal, so this removes
                // the handler that Start added.
                m_channel.MessageReceived -= new EventHandler<MessageEventArgs>(OnMessageReceived);

                m_started = false;
                // This ends one waiting loop through its cancel branch; if no loop is waiting, the
                // signal stays queued and ends the next loop at once.
                m_messagePort.Post(true);
            }
        }

        internal void GetMessage(MainCommand mainCmd, byte subCmd, byte cmdType, TimeSpan timeout, Handler<IpcMessageFrame> messageHandler)
        {
            Tracer.Write(TraceCategory.DiagnosticIpcInflowAndOutflow, TraceEventType.Information, "GetMessage(): Looking for mainCommand {0}, SubCommand {1}, commandType {2}", mainCmd, subCmd, cmdType);

            // For subCmd 3 and cmdType 1, a frame with subCmd 3 but cmdType 2 fails the test and
            // is dropped by the loop.
            GetMessage(delegate(IpcMessageFrame result) {
                return result.MainCmd == mainCmd && result.SubCmd == subCmd && result.CmdType == cmdType;
            }, timeout, messageHandler); 
		}

        internal void GetMessage(Predicate<IpcMessageFrame> condition, TimeSpan timeout, Handler<IpcMessageFrame> messageHandler)
        {
            Port<IpcMessageFrame> responsePort = new Port<IpcMessageFrame>();
            
            Arbiter.Activate(
                m_channel.CcrQueue, 
                new IterativeTask<Port<IpcMessageFrame>, Predicate<IpcMessageFrame>, TimeSpan>(responsePort, condition, timeout, GetMessage)
            );

            // This receiver is persistent (first argument true) and hands messageHandler whatever
            // the iterator posts to this call's own port: the frame, or null.
            Arbiter.Activate(m_channel.CcrQueue, Arbiter.Receive(true, responsePort, messageHandler)); 
        }

        internal IEnumerator<ITask> GetMessage(Port<IpcMessageFrame> responsePort, MainCommand mainCmd, byte subCmd, byte cmdType, TimeSpan timeout)
        {
            Tracer.Write(TraceCategory.DiagnosticIpcInflowAndOutflow, TraceEventType.Information, "GetMessage(): Looking for mainCommand {0}, SubCommand {1}, commandType {2}", mainCmd, subCmd, cmdType);

            return GetMessage(responsePort, delegate(IpcMessageFrame result) {
                return result.MainCmd == mainCmd && result.SubCmd == subCmd && result.CmdType == cmdType;
                }, timeout);
        }

        internal IEnumerator<ITask> GetMessage(Port<IpcMessageFrame> responsePort, Predicate<IpcMessageFrame> condition, TimeSpan timeout)
        {
            // Has a response been received?
            bool completed = false;

            // Set handlers
            Handler<IpcMessageFrame> messageHandler = delegate(IpcMessageFrame result)
                {
                    responsePort.Post(result);
                    // completed is shared by the three handlers, and the while loop ends once any
                    // of them sets it.
                    completed = true;
                };

            Handler<DateTime> timeoutHandler = delegate(DateTime result)
                {
                    Tracer.Write(TraceCategory.DiagnosticIpcInflowAndOutflow, TraceEventType.Warning, "Loop MessageFound timeout");
                    responsePort.Post(null);
                    completed = true;
                };

            Handler<bool> cancelHandler = delegate(bool result)
                {
                    Tracer.Write(TraceCategory.DiagnosticIpcInflowAndOutflow, TraceEventType.Warning, "Loop MessageFound canceled");
                    responsePort.Post(null);
                    // Stop posts true, so the value posted here decides whether waiting stops.
                    completed = result;
                };

            // Start timer
            Port<DateTime> timeoutPort = new Port<DateTime>();
            // TimeSpan.MinValue means no timeout: timeoutPort then never receives, so only a match
            // or a cancel ends the wait.
            if (timeout != TimeSpan.MinValue)
            {
                m_channel.CcrQueue.EnqueueTimer(timeout, timeoutPort);
            }

            // Activate message handling between the message port and the timer
            while (completed == false)
            {
                // Each pass arms one Choice; when a branch fires the rest are dropped, and the
                // loop re-arms unless completed is set. A frame the condition rejects goes to the
                // empty handler and is lost to every waiter, while frames that arrive with no loop
                // armed wait on the port.
                yield return Arbiter.Choice(
                    Arbiter.Receive(false, m_messagePort, messageHandler, condition),
                    Arbiter.Receive(false, m_messagePort, delegate(IpcMessageFrame result) { } ), 
                    Arbiter.Receive(false, timeoutPort, timeoutHandler),
                    Arbiter.Receive(false, m_messagePort, cancelHandler)
                );
            }
        }

        #endregion
        #region Private Method(s)

        private void OnMessageReceived(object sender, MessageEventArgs e)
        {
            m_messagePort.Post(e.Message as IpcMessageFrame);
        }

        #endregion
        #region Private Field(s)

        private PortSet<IpcMessageFrame, bool> m_messagePort;
        private DiagnosticChannel m_channel;
        private bool m_started;
        #endregion
    }
}
