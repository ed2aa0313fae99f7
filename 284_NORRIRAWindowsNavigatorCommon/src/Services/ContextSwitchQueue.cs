/*
 * Batches actions posted from any thread and runs them on a WPF dispatcher once either a count
 * threshold or a timeout is reached. Put posts each action to a CCR port. One iterative task,
 * activated on a private dispatcher queue, waits for either an action or a timer tick and keeps
 * the pending list. PostItems hands a whole batch to the dispatcher in a single BeginInvoke.
 * Defaults are 20 actions and 500 ms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Windows.Threading;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using Microsoft.Ccr.Core;
using Microsoft.Practices.Unity;
using Dispatcher = System.Windows.Threading.Dispatcher;

namespace NORRIRA.Windows.NavigatorCommon.Services
{
    public class ContextSwitchQueue : IDisposableImpl, IContextSwitchQueue
    {
        public void Put(Action handler)
        {
            m_actionPort.Post(handler);
        }

        [InjectionConstructor]
        public ContextSwitchQueue(Dispatcher dispatcher)
            : this(dispatcher, DefaultQueueThreshold, DefaultTimeout)
        {
        }

        public ContextSwitchQueue(Dispatcher dispatcher, int threshold, TimeSpan timeout)
        {
            m_queue = DispatcherFactory.Instance.CreateQueue();
            m_actionPort = new Port<Action>();
            m_actions = new Queue<Action>();
            m_currentDispatcher = dispatcher;
            // Run is a single iterator loop, and m_actions is touched only from that loop and from
            // PostItems, which the loop calls.
            Arbiter.Activate(m_queue, new IterativeTask<int, TimeSpan>(threshold, timeout, Run));
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                m_queue.Dispose();
            }
        }

        private static readonly TimeSpan DefaultTimeout = TimeSpan.FromMilliseconds(500);

        private IEnumerator<ITask> Run(int threshold, TimeSpan maxTimeout)
        {
            var timeoutPort = new Port<DateTime>();

            // Start off with a port that never sends.
            var timer = new Timer(maxTimeout.TotalMilliseconds) { AutoReset = false };
            // The timer is one-shot. Its tick arrives as a message in the same Choice as the
            // actions, so flushing happens on the loop rather than on the timer thread.
            timer.Elapsed += (sender, arg) => timeoutPort.Post(DateTime.Now);

            while (true)
            {
                Action newItem = null;
                DateTime timeout = DateTime.MinValue;
                // Choice resumes on whichever port delivers first. The non-persistent receivers
                // are set up again on every pass.
                yield return Arbiter.Choice(
                    Arbiter.Receive(false, m_actionPort, (handler) => { newItem = handler; }),
                    Arbiter.Receive(false, timeoutPort, (time) => { timeout = time; }));
                if (newItem != null)
                {
                    // Got a new item. Add it.
                    m_actions.Enqueue(newItem);

                    // When we have enough items, we should force a transition.
                    if (m_actions.Count >= threshold)
                    {
                        // With threshold 20, the 20th queued action flushes at once and stops the
                        // timer. A tick already posted then finds an empty list, and PostItems
                        // returns.
                        timer.Stop();
                        Tracer.Write(TraceCategory.Framework, TraceEventType.Information, "Ctxt switch due to threshold {0}", m_actions.Count);
                        PostItems();
                    }
                    else if (m_actions.Count > 0 && !timer.Enabled)
                    {
                        // The first action after a flush starts the timer, so with defaults the
                        // oldest waiting action waits at most about 500 ms.
                        timer.Start();
                    }
                }
                else if (timeout != DateTime.MinValue)
                {
                    Tracer.Write(TraceCategory.Framework, TraceEventType.Information, "Ctxt switch due to timeout {0}", m_actions.Count);
                    PostItems();
                }
            }
        }

        private void PostItems()
        {
            if (m_actions.Count == 0)
            {
                return;
            }
            // The batch is copied before clearing, so the dispatcher closure owns its own list
            // while the loop keeps filling m_actions. The actions run in posting order.
            var actions = m_actions.Take(m_actions.Count).ToList();
            m_actions.Clear();
            m_currentDispatcher.BeginInvoke(new Action(() => actions.ForEach((a) => a())));
        }

        private const int DefaultQueueThreshold = 20;
        private DispatcherQueue m_queue;
        private Port<Action> m_actionPort;
        private Queue<Action> m_actions;
        private Dispatcher m_currentDispatcher;
    }
}
