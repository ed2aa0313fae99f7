/*
 * Runs one CCR loop on its own dispatcher queue and routes all traffic with a port layer through
 * it. Frames passed to WriteMessage are written out, and bytes raised by the layer's DataReceived
 * event are handed to the frame factory, which publishes responses on ResponsePort. The
 * constructor starts the loop at once. A false posted to the receive port, or an exception caught
 * by the loop's causality, ends it. Disposal posts that stop signal while the loop runs, waits up
 * to one second for its cleanup, then disposes the queue.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Ccr.Core;
using Causality = Microsoft.Ccr.Core.Causality;

using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Synchronization;

using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.AT
{
    public class Engine : IDisposableImpl
    {
        private IFrameFactory m_frameFactory;
        private IPortLayer m_portLayer;
        private DispatcherQueue m_queue;
        /// <summary>
        /// Carries both outgoing frames and the false stop signal, so one loop handles writes and
        /// shutdown in arrival order.
        /// </summary>
        private PortSet<Frame, bool> m_receivePort;
        private Port<Frame> m_responsePort;

        /// <summary>
        /// Set only at the end of Read, after the handler is detached and reading has stopped;
        /// Dispose waits on it.
        /// </summary>
        private ManualResetEvent m_stopped;
        /// <summary>
        /// Set true when Read begins and false by the loop's stop or exception branches; Dispose
        /// posts a stop only while it is true.
        /// </summary>
        private bool m_running;

        public Port<Frame> ResponsePort
        {
            get { return m_responsePort; }
            private set { m_responsePort = value; }
        }

        public Engine(IPortLayer portLayer, IFrameFactory frameFactory)
        {
            m_queue = DispatcherFactory.Instance.CreateQueue();

            m_receivePort = new PortSet<Frame, bool>();

            m_stopped = new ManualResetEvent(false);

            m_portLayer = portLayer;

            m_frameFactory = frameFactory;

            ResponsePort = new Port<Frame>();
            // The factory posts completed response frames to this same port, so callers read them
            // from ResponsePort.
            m_frameFactory.ResponsePort = ResponsePort;

            OnStart();
        }

        public void WriteMessage(Frame frame)
        {
            if (frame != null)
            {
                m_receivePort.CausalitySafePost(frame);
            }
        }

        public void Clear()
        {
            ResponsePort.Clear();
            m_frameFactory.Clear();

            m_portLayer.DiscardInBuffer();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing == false)
            {
                return;
            }

            // Elapsed time is the TickCount difference in milliseconds, e.g. start 5000 and end
            // 5300 give 300.
            int start = Environment.TickCount;

            if (m_running == true)
            {
                OnStop();
            }

            // Returns after at most 1000 ms even if the loop never signals.
            m_stopped.WaitOne(1000);

            int timeSpan = Environment.TickCount - start;

            Tracer.Write(TraceCategory.Error, TraceEventType.Verbose, "Stop thread data received error: " + timeSpan);

            if (m_queue != null)
            {
                Tracer.Write(TraceCategory.Error, TraceEventType.Verbose, "Stop thread data received error:dispatcher queue is null ");
                m_queue.Dispose();
            }
        }

        private bool OnStart()
        {
            Tracer.Write(TraceCategory.Error, TraceEventType.Information, "---------Create a new dispatcher queue---------");
            Arbiter.Activate(m_queue, new IterativeTask(Read));

            return true;
        }

        private void OnStop()
        {
            m_receivePort.CausalitySafePost(false);

            Tracer.Write(TraceCategory.Error, TraceEventType.Information, "Exit from two while loop.");
        }

        private IEnumerator<ITask> Read()
        {
            m_running = true;
            Port<Exception> exPort = new Port<Exception>();

            Port<Data> resultPort = new Port<Data>();

            // Exceptions thrown by tasks under this causality are posted to exPort, which the
            // loop's first branch turns into a stop.
            Causality causality = new Causality(Guid.NewGuid().ToString(), exPort);

            DispatcherHelper.AddCausality(causality);

            EventHandler<DataReceivedEventArgs> portlayerHandler =
            delegate(object sender, DataReceivedEventArgs args)
            {
                // Posting to resultPort moves the received bytes into the loop, so AddData runs in
                // sequence with writes rather than on the event's thread.
                resultPort.CausalitySafePost(
                    new Data(args.Data, args.Count));
            };

            m_portLayer.DataReceived += portlayerHandler;

            // Stale input is discarded before reading starts, so the factory only sees bytes that
            // arrive once the handler is attached.
            m_portLayer.DiscardInBuffer();
            m_portLayer.StartRead();

            while (m_running == true)
            {
                // Each receiver is one-shot and Choice fires only the first that matches, so each
                // pass handles exactly one message before m_running is checked again.
                yield return Arbiter.Choice(
                    Arbiter.Receive<Exception>(false,
                        exPort,
                        delegate(Exception ex)
                        {
                            Tracer.Write(TraceCategory.Error, TraceEventType.Error, "Read thread threw an exception: {0}", ex.ToString());
                            m_running = false;
                        }),
                    Arbiter.Receive<Frame>(false, m_receivePort,
                        delegate(Frame frame)
                        {
                            if (frame != null)
                            {
                                // Only the first Count bytes of the internal buffer are sent.
                                m_portLayer.Write(frame.Data.GetInternalData(), 0, frame.Data.Count);
                            }
                            else
                            {
                                Tracer.Write(TraceCategory.Error, TraceEventType.Error, "Frame to write is null.");
                            }
                        }),
                    Arbiter.Receive<bool>(false, m_receivePort,
                        delegate(bool res)
                        {
                            if (res == false)
                            {
                                m_running = res;
                            }
                        }),
                     Arbiter.Receive<Data>(false, resultPort, m_frameFactory.AddData));
            }
            /* 
            * Exit the while loop:
            * 1.Thread stop function calls OnStop method and post false to the receiving port.
            * 2.The while loop gets the message and m_running is set to false.
            * 3.The while loop is exited.
            * */
            m_portLayer.DataReceived -= portlayerHandler;
            m_portLayer.StopRead();

            DispatcherHelper.RemoveCausality(causality);
            Tracer.Write(TraceCategory.Error, TraceEventType.Verbose, "Exit from read thread.");
            m_stopped.Set();
        }
    }
}
