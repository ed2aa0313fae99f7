namespace NORRIRA.Refinement
{
	using System;
	using System.Reactive.Concurrency;
	using System.Reactive.Linq;
	using System.Reactive.Subjects;
	using Domain.DataReduction;

	/// <summary>
	/// Passes the items, one at a time in the order they come, to the data reduction it was activated with. An
	/// asynchronous iterator (real time) passes them on a thread of its own, so the channel that processes an item
	/// does not wait for the refinement; otherwise (post processing) on the caller's thread.
	/// </summary>
	public sealed class ReactiveDataReductionIterator<T> : IDataReductionIterator<T>, IDisposable
	{
		private readonly ISubject<T> items = Subject.Synchronize(new Subject<T>());
		private readonly EventLoopScheduler scheduler;
		private IDisposable subscription;

		public ReactiveDataReductionIterator(bool asynchronous)
		{
			scheduler = asynchronous ? new EventLoopScheduler() : null;
		}

		public void Activate(IDataReduction<T> dataReductionToUse, Action<T> callbackFunc)
		{
			if (dataReductionToUse == null) throw new ArgumentNullException("dataReductionToUse");
			dataReductionToUse.Activate(callbackFunc);
			subscription = (scheduler == null ? items : items.ObserveOn(scheduler)).Subscribe(dataReductionToUse.Transform);
		}

		public void Process(T item)
		{
			items.OnNext(item);
		}

		public void Dispose()
		{
			if (subscription != null) subscription.Dispose();
			if (scheduler != null) scheduler.Dispose();
		}
	}
}
