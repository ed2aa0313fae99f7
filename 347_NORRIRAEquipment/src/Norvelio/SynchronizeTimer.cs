/*
 * Wraps a System.Timers.Timer so that each tick reaches the Elapsed subscribers through an
 * ISynchronizeInvoke. On each tick the inner timer is stopped and each subscriber is run with
 * Invoke. The timer then restarts only if it is still enabled, so a new countdown does not begin
 * while subscribers run. Interval is copied to the inner timer only in Start, and while no
 * SynchronizingObject is set, no subscriber is called.
 */
namespace NORRIRA.Equipment.Norvelio {
	using System;
	using System.Collections.Generic;
	using System.Timers;
	using System.ComponentModel;
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Equipment.Framework;

	public class SynchronizeTimer : IDisposableImpl {
		
		/// <summary>
		/// Defaults to 1000 ms with no synchronizer, so subscribers are not called until
		/// SynchronizingObject is set.
		/// </summary>
		public SynchronizeTimer() : this(1000) {

		}

		public SynchronizeTimer(double interval) : this(null, interval) {

		}

		public SynchronizeTimer(ISynchronizeInvoke synchronizer) : this(synchronizer, 1000) {

		}

		public SynchronizeTimer(ISynchronizeInvoke synchronizer, double interval) {
			Interval = interval;
			timer = new Timer();
			timer.Elapsed += new ElapsedEventHandler(TimerElapsedHandler);
			SynchronizingObject = synchronizer;
		}

		public double Interval {
			get { return interval; }
			set { interval = value; }
		}

		public ISynchronizeInvoke SynchronizingObject {
			get { return syncronizer; }
			set { syncronizer = value; }
		}

		public void Start() {
			// The enabled flag makes repeated Start or Stop calls no-ops, so an Interval change
			// takes effect only at the next Start after a Stop.
			if (!enabled) {
				timer.Interval = interval;
				timer.Start();
				enabled = true;
			}
		}

		public void Stop() {
			if (enabled) {
				timer.Stop();
				enabled = false;
			}
		}

		public bool Enabled {
			get { return enabled; }
		}

		protected override void OnDispose(bool disposing) {
			if (disposing) {
				if (timer != null) {
					timer.Stop();
					timer.Elapsed -= new ElapsedEventHandler(TimerElapsedHandler);
					timer.SynchronizingObject = null;
					timer.Dispose();
				}
			}
		}

		private ElapsedEventHandler elapsedHandlers;

		public event ElapsedEventHandler Elapsed {
			add {
				ElapsedEventHandler handler = elapsedHandlers;
				ElapsedEventHandler comparand;
				// Lock-free subscribe: the combine is retried whenever another thread changed the
				// handler list between the read and the swap.
				do {
					comparand = handler;
					ElapsedEventHandler value2 = (ElapsedEventHandler)Delegate.Combine(comparand, value);
					handler = System.Threading.Interlocked.CompareExchange<ElapsedEventHandler>(ref elapsedHandlers, value2, comparand);
				}
				while (handler != comparand);
			}
			remove {
				ElapsedEventHandler handler = elapsedHandlers;
				ElapsedEventHandler comparand;
				do {
					comparand = handler;
					ElapsedEventHandler value2 = (ElapsedEventHandler)Delegate.Remove(comparand, value);
					handler = System.Threading.Interlocked.CompareExchange<ElapsedEventHandler>(ref elapsedHandlers, value2, comparand);
				}
				while (handler != comparand);
			}
		}
		
		private Timer timer;

		private ISynchronizeInvoke syncronizer;

		/// <summary>
		/// in milli-seconds
		/// </summary>
		private double interval;

		/// <summary>
		/// true if timer is started
		/// </summary>
		private bool enabled;

		/// <summary>
		/// this function needs to be called synchronized for EventArgument may change otherwise.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TimerElapsedHandler(object sender, ElapsedEventArgs e) {
			// Stopping first keeps the timer from starting a new countdown while subscribers run;
			// the finally block restarts it only if Stop was not called in the meantime.
			timer.Stop();
			try {
			Delegate[] invokeList = elapsedHandlers.GetInvocationList();
			foreach (var innerDelegate in invokeList) {
                if(SynchronizingObject == null) {
                    continue;
                }
				// Invoke blocks until the delegate has run on the synchronizer's thread, and it
				// passes this wrapper, not the inner timer, as the sender.
				SynchronizingObject.Invoke(innerDelegate, new object[] { this, e });
			}
			} finally {
			if (Enabled) {
				timer.Start();
			}
			}
		}
	} // class
} // namespace
