/*
 * Batches actions posted from any thread and runs them on a WPF dispatcher. Put posts each action
 * into a CCR port. Run, a single iterative task on its own dispatcher queue, moves each action
 * into a pending queue. It hands the whole batch to the dispatcher when the threshold is reached,
 * or when a one-shot timer started by the first pending action elapses. Each batch runs in posting
 * order inside one BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Windows.Threading;
using Microsoft.Ccr.Core;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using Dispatcher = System.Windows.Threading.Dispatcher;

namespace NORRIRA.ServiceControl.Designer.Services
{
	internal class ContextSwitchQueue
	{
		private const int DefaultQueueThreshold = 20;
		private readonly DispatcherQueue m_queue;
		private readonly Port<Action> m_actionPort;
		private readonly Queue<Action> m_actions;
		private readonly Dispatcher m_currentDispatcher;
		private static readonly TimeSpan DefaultTimeout = TimeSpan.FromMilliseconds(500);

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

			// Run is the only code that reads or changes m_actions, so the pending queue is used
			// by one task at a time.
			Arbiter.Activate(m_queue, new IterativeTask<int, TimeSpan>(threshold, timeout, Run));
		}

		public void Put(Action handler)
		{
			m_actionPort.Post(handler);
		}

		private IEnumerator<ITask> Run(int threshold, TimeSpan maxTimeout)
		{
			Port<DateTime> timeoutPort = new Port<DateTime>();
			Timer timer = new Timer(maxTimeout.TotalMilliseconds);
			timer.AutoReset = false;
			// The timer never touches the queue. It only posts a tick, which Run handles in turn
			// with incoming actions.
			timer.Elapsed += (sender, arg) => timeoutPort.Post(DateTime.Now);
			while (true)
			{
				Action newItem = null;
				DateTime timeout = DateTime.MinValue;

				ITask task =
					Arbiter.Choice(
						Arbiter.Receive(false, m_actionPort, handler => newItem = handler),
						Arbiter.Receive(false, timeoutPort, time => timeout = time)
					);

				yield return task;

				if (newItem != null)
				{
					m_actions.Enqueue(newItem);

					// With the defaults, the 20th pending action flushes at once. Fewer actions
					// wait at most 500 ms from the first one, since later actions do not restart
					// the running timer.
					if (m_actions.Count >= threshold)
					{
						timer.Stop();

						Tracer.Write(TraceCategory.Info | TraceCategory.Instrumentation, TraceEventType.Warning,
									 "Have {0} pending actions", m_actions.Count);

						PostItems();
					}
					else if (m_actions.Count > 0)
					{
						if (!timer.Enabled)
						{
							timer.Start();
							continue;
						}
					}
				}
				else if (timeout != DateTime.MinValue)
				{
					Tracer.Write(TraceCategory.Info | TraceCategory.Instrumentation, TraceEventType.Warning,
								 "Timed Out. Have {0} pending actions", m_actions.Count);

					// A tick can still arrive after a threshold flush has emptied the queue.
					// PostItems then returns without doing anything.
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

			// Copying before Clear lets the dispatcher run this batch while Run fills the queue
			// again.
			var actions = m_actions.Take(m_actions.Count).ToList();

			m_actions.Clear();

			m_currentDispatcher.BeginInvoke(new Action(() => actions.ForEach(a => a())));
		}
	}
}
