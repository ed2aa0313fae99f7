/*
 * Base for work orders that finish synchronously inside Start. Start stores both frame times and
 * runs the subclass hook OnStart. It then marks the order completed and raises WorkCompleted, all
 * on the calling thread. Subclasses supply Frames and can build them in OnStart from the protected
 * frame times. Stop and disposal do nothing at this level.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.QualityMeasurement.WorkOrders
{
	public abstract class BaseInstantWorkOrder : IDisposableImpl, IWorkOrder, IDisposable
	{
		private EventHandler _workCompleted;

		private bool _isCompleted;

		private Identity _targetInstanceIdentity;

		private ProducerIdentity _producerIdentity;

		private UtcTime _earliestFrameTime;

		private UtcTime _latestFrameTime;

		protected BaseInstantWorkOrder(Identity targetProviderInstanceIdentity, ProducerIdentity targetProducerIdentity)
		{
			_targetInstanceIdentity = targetProviderInstanceIdentity;
			_producerIdentity = targetProducerIdentity;
		}

		public abstract IEnumerable<Frame> Frames { get; }

		/// <summary>
		/// Handlers are added and removed with a compare-exchange retry loop, so concurrent
		/// subscribers don't overwrite each other.
		/// </summary>
		public event EventHandler WorkCompleted
		{
			add
			{
				EventHandler eventHandler = _workCompleted;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref _workCompleted, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler eventHandler = _workCompleted;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref _workCompleted, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		/// <summary>
		/// The order matters. The times are set before OnStart so overrides can read them, and
		/// IsCompleted is set before the event so handlers already see the order as complete.
		/// </summary>
		public void Start(UtcTime latestFrameTime)
		{
			EarliestFrameTime = latestFrameTime;
			LatestFrameTime = latestFrameTime;
			OnStart();
			IsCompleted = true;
			_workCompleted(this, null);
		}

		public void Stop()
		{
		}

		public bool IsCompleted
		{
			get
			{
				return _isCompleted;
			}
			private set
			{
				_isCompleted = value;
			}
		}

		/// <summary>
		/// Because Start finishes the work at once, a call after Start only changes the stored
		/// value.
		/// </summary>
		public void SetEarliestFrameTime(UtcTime earliestFrameTime)
		{
			EarliestFrameTime = earliestFrameTime;
		}

		public Identity TargetProviderInstanceIdentity
		{
			get
			{
				return _targetInstanceIdentity;
			}
			private set
			{
				_targetInstanceIdentity = value;
			}
		}

		public ProducerIdentity TargetProducerIdentity
		{
			get
			{
				return _producerIdentity;
			}
			private set
			{
				_producerIdentity = value;
			}
		}

		/// <summary>
		/// Override point for the actual work. The default does nothing, so Start just completes
		/// immediately.
		/// </summary>
		protected virtual void OnStart()
		{
		}

		protected UtcTime EarliestFrameTime
		{
			get
			{
				return _earliestFrameTime;
			}
			private set
			{
				_earliestFrameTime = value;
			}
		}

		protected UtcTime LatestFrameTime
		{
			get
			{
				return _latestFrameTime;
			}
			private set
			{
				_latestFrameTime = value;
			}
		}

		protected override void OnDispose(bool disposing)
		{
		}
	}
}
