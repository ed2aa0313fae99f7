/*
 * Carries items from writers to readers through a ReplaySubject that holds the latest capacity
 * items, with Rx Buffer operators grouping them into batches by count, time or both. Writes push
 * into the subject and raise Count. A blocking Read subscribes once, waits for one batch and
 * unsubscribes. StartRead keeps a subscription that hands every batch to ReadCompleted and,
 * through OnReadCompleted, to DataAvailable handlers. Status accumulates flags as the pipe is
 * written, read, stopped or disposed, and StoppedReading or StoppedWriting complete the subject,
 * which ends active subscriptions and reports a Canceled read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using NORRIRA.Core.Pipe.Instrumentation;
using NORRIRA.Core.Properties;
using NORRIRA.Core.Trace;
using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

namespace NORRIRA.Core.Pipe
{
    public class ReactivePipe<T> : IPipe<T>
    {
        /// <summary>
        /// Used both as a minimum item count, where EnsureArguments turns it into 1000, and as a
        /// timeout, where -1 ms selects a count-only buffer.
        /// </summary>
        private const int ReadAllItems = -1;
        private const int ReadOneItem = 1;
        private EventHandler<PipeEventArgs<T>> dataAvailable;
        private EventHandler pipeDisposed;
        /// <summary>
        /// Stays a no-op until StartRead installs OnReadCompleted; the blocking Read path never
        /// calls it.
        /// </summary>
        private Action<PipeEventArgs<T>> responseHandler = args =>{};
        private readonly int capacity;
        private readonly IPipeInstrumentationProvider instrumentationProvider;
        private readonly ReplaySubject<T> subject;
        private IDisposable subscription;
        private readonly bool contextSwitch;
        /// <summary>
        /// Changed through Interlocked because writers and pool-thread readers update it
        /// concurrently; it rises on each write and falls when a batch is consumed.
        /// </summary>
        private int count;
        private int timeout;
        private int minimumItemsToRead;
        private PipeStatus status;
        private bool disposed;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public int Count { get { return count; } }

        public int Capacity { get { return capacity; } }

        public int Timeout
        {
            get { return timeout; }
            private set { timeout = value; }
        }

        public int MinimumItemsToRead
        {
            get { return minimumItemsToRead; }
            private set
            {
                minimumItemsToRead = value;
            }
        }

        public PipeStatus Status
        {
            get { return status; }
            private set
            {
                status = value;
            }
        }

        /// <summary>
        /// Both stop methods complete the same subject, so stopping either side ends every current
        /// subscription, not only the reader's.
        /// </summary>
        public void StoppedReading()
        {
            Status |= PipeStatus.StoppedReading;
            subject.OnCompleted();
        }

        public void StoppedWriting()
        {
            Status |= PipeStatus.StoppedWriting;
            subject.OnCompleted();
        }

        /// <summary>
        /// Passes -1 as the timeout, so it waits with no time limit until one item arrives.
        /// </summary>
        public T Read()
        {
            return Read(ReadAllItems);
        }

        /// <summary>
        /// Returns default(T) when the timeout elapses with an empty batch.
        /// </summary>
        public T Read(int timeout)
        {
            IList<T> items = Read(ReadOneItem, timeout);
            return items.FirstOrDefault();
        }

        /// <summary>
        /// Blocks the caller until the first batch is emitted, and disposing the subscription
        /// afterwards drops later batches. For example, minElementsToRead 5 and timeout 200 return
        /// as soon as 5 items are buffered, or after 200 ms with whatever arrived, possibly none.
        /// </summary>
        public IList<T> Read(int minElementsToRead, int timeout)
        {
            IList<T> items = new List<T>();

            using (ManualResetEventSlim done = new ManualResetEventSlim(false))
            {
                Action<IList<T>> responseAction = l =>
                                                    {
                                                        items = l;
                                                        // Count is lowered here because this path bypasses
                                                        // ReadCompleted.
                                                        Interlocked.Add(ref this.count, -items.Count);
                                                        this.Status |= PipeStatus.StartedReading;
                                                        done.Set();
                                                    };
                IObservable<IList<T>> source = Initialize(minElementsToRead, TimeSpan.FromMilliseconds(timeout));
                using (source.Subscribe(responseAction))
                {
                    // The event stays set once signalled, so a batch delivered synchronously
                    // during Subscribe, before this wait starts, still releases it.
                    done.Wait();
                }
            }
            return items;
        }

        public IList<T> ReadAll(int timeout)
        {
            return Read(ReadAllItems, timeout);
        }

        /// <summary>
        /// Reads batches of one item with no time limit, so each write is delivered as its own
        /// batch.
        /// </summary>
        public void StartRead()
        {
            StartRead(ReadOneItem, ReadAllItems);
        }

        public void StartRead(int minElementsToRead, int timeout)
        {
            // Validated here and again inside Initialize; the second call sees the already
            // converted value, so -1 becomes 1000 and stays 1000.
            MinimumItemsToRead = EnsureArguments(minElementsToRead);
            Timeout = timeout;
            responseHandler = OnReadCompleted;
            ActivateRead(MinimumItemsToRead, TimeSpan.FromMilliseconds(Timeout));
        }

        /// <summary>
        /// Collects up to 1000 items or 100 ms of writes per batch; empty timed batches are dropped
        /// by OnReadCompleted.
        /// </summary>
        public void StartReadAll()
        {
            StartRead(ReadAllItems, 100);
        }

        public void StopRead()
        {
            // Without an active StartRead subscription nothing happens; otherwise completing the
            // subject leads to OnCompleted, which disposes and clears the subscription.
            if (subscription == null) return;
            StoppedReading();
        }

        public event EventHandler<PipeEventArgs<T>> DataAvailable
        {
            // Lock-free add: the combined delegate is stored only if the field still holds the
            // value it was built from, otherwise the loop retries with the newer value.
            add
            {
                EventHandler<PipeEventArgs<T>> originalValue;
                do
                {
                    originalValue = dataAvailable;
                    EventHandler<PipeEventArgs<T>> comboValue = (EventHandler<PipeEventArgs<T>>)Delegate.Combine(originalValue, value);
                    if (Interlocked.CompareExchange(ref dataAvailable, comboValue, originalValue) == originalValue) break;
                } while (true);
            }
            remove
            {
                EventHandler<PipeEventArgs<T>> originalValue;
                do
                {
                    originalValue = dataAvailable;
                    EventHandler<PipeEventArgs<T>> comboValue = (EventHandler<PipeEventArgs<T>>)Delegate.Remove(originalValue, value);
                    if (Interlocked.CompareExchange(ref dataAvailable, comboValue, originalValue) == originalValue) break;
                } while (true);
            }
        }

        /// <summary>
        /// Uses the same compare-and-swap retry as DataAvailable, so concurrent subscribers do not
        /// overwrite each other.
        /// </summary>
        public event EventHandler PipeDisposed
        {
            add
            {
                EventHandler originalValue;
                do
                {
                    originalValue = pipeDisposed;
                    EventHandler comboValue = (EventHandler)Delegate.Combine(originalValue, value);
                    if (Interlocked.CompareExchange(ref pipeDisposed, comboValue, originalValue) == originalValue) break;
                } while (true);
            }
            remove
            {
                EventHandler originalValue;
                do
                {
                    originalValue = pipeDisposed;
                    EventHandler comboValue = (EventHandler)Delegate.Remove(originalValue, value);
                    if (Interlocked.CompareExchange(ref pipeDisposed, comboValue, originalValue) == originalValue) break;
                } while (true);
            }
        }

        public void Write(T item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(Resources.StringCannotBeNull);
            }
            WritePipe(item);
        }

        /// <summary>
        /// Null collections are rejected here; null entries inside a collection are checked only in
        /// DEBUG builds by CheckItems.
        /// </summary>
        public void Write(IList<T> itemCollection)
        {
            if (itemCollection == null)
            {
                throw new ArgumentNullException(Resources.StringCannotBeNull);
            }
            WritePipe(itemCollection);
        }

        /// <summary>
        /// capacity sets how many of the latest items the ReplaySubject replays to each new
        /// subscriber, so a reader that subscribes after writes still receives up to that many.
        /// </summary>
        public ReactivePipe(int capacity = 1, string instanceDescription = null,
                            IPipeInstrumentationProvider instrumentationProvider = null, bool contextSwitch = true)
        {
            this.capacity = capacity;
            this.contextSwitch = contextSwitch;
            subject = new ReplaySubject<T>(this.capacity);
            this.instrumentationProvider = instrumentationProvider ?? new NullPipeInstrumentationProvider();
            this.instrumentationProvider.InstanceDescription = instanceDescription ?? String.Empty;
        }

        /// <summary>
        /// The finally block marks the pipe disposed even if stopping or disposing the subject
        /// throws, so a second call does nothing. Status is assigned rather than combined,
        /// replacing earlier flags, and PipeDisposed receives null event arguments.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!Disposed)
            {
                try
                {
                    if (disposing)
                    {
                        StopRead();
                        Status = PipeStatus.StartedStoppedAll;
                        subject.Dispose();
                        if (pipeDisposed != null) pipeDisposed(this, null);
                    }
                }
                finally
                {
                    Disposed = true;
                }
            }
        }

        protected bool Disposed
        {
            get { return disposed; }
            set { disposed = value; }
        }

        /// <summary>
        /// The subscription is kept so StopRead can tell whether a read is active and OnError or
        /// OnCompleted can dispose it.
        /// </summary>
        protected virtual void ActivateRead(int minElementsToRead, TimeSpan timeout)
        {
            subscription = Initialize(minElementsToRead, timeout).Subscribe(OnItems, OnError, OnCompleted);
        }

        /// <summary>
        /// Rejects zero, and refuses to start when writing has stopped and no items remain, since
        /// no batch could arrive. -1 is capped to batches of 1000.
        /// </summary>
        protected virtual int EnsureArguments(int minElementsToRead)
        {
            if (minElementsToRead == 0) throw new ArgumentException(Resources.StringMinMaxValueException);

            if (Count == 0 && (this.Status & PipeStatus.StoppedWriting) == PipeStatus.StoppedWriting)
            {
                throw new InvalidOperationException("The Pipe is closed for writing and no reading can be initiated.");
            }

            if (minElementsToRead == ReadAllItems) minElementsToRead = 1000;

            return minElementsToRead;
        }

        /// <summary>
        /// Reports the batch to instrumentation before lowering Count, so the queue length it
        /// receives still includes these items. Handler exceptions are traced and swallowed so
        /// Count is still lowered; the result is always true.
        /// </summary>
        protected bool ReadCompleted(PipeReadResult result, IList<T> items)
        {
            this.Status = result == PipeReadResult.Canceled
                              ? this.Status | PipeStatus.StartedCanceled
                              : this.Status | PipeStatus.StartedNormal;
            var bytesRead = items.Count;

            this.instrumentationProvider.FirePipeReadEvent(bytesRead, 0,  Count);

            try
            {
                var responseArgs = new PipeEventArgs<T>
                {
                    ReadResult = result,
                    Elements = items
                };
                responseHandler(responseArgs);
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.Core, TraceEventType.Error,
                             "An error occurred while reading from the ReactivePipe. {0}", ex.ToString());
            }

            Interlocked.Add(ref this.count, -bytesRead);

            return true;
        }

        /// <summary>
        /// Count is raised before the items are pushed, because a subscriber without a context
        /// switch can consume and subtract them inside OnNext.
        /// </summary>
        protected bool WritePipe(ICollection<T> elements)
        {
            this.Status |= PipeStatus.StartedWriting;
            var bytesWritten = elements.Count;
            Interlocked.Add(ref this.count, bytesWritten);
            CheckItems(elements);
            foreach (T item in elements)
            {
                subject.OnNext(item);
            }

            instrumentationProvider.FirePipeWrittenEvent(bytesWritten, 0, Count);

            return true;
        }

        protected bool WritePipe(T element)
        {
            this.Status |= PipeStatus.StartedWriting;
            Interlocked.Increment(ref this.count);
            subject.OnNext(element);

            this.instrumentationProvider.FirePipeWrittenEvent(1, 0, Count);
            
            return true;
        }

        /// <summary>
        /// Empty batches, which a timed Buffer emits when nothing arrives within the timeout, are
        /// not forwarded; a Canceled result is forwarded even when empty so handlers learn the read
        /// ended.
        /// </summary>
        protected void OnReadCompleted(PipeEventArgs<T> args)
        {
            if (args.ReadResult == PipeReadResult.Canceled ||args.Elements.Count > 0 )
            {
                if (dataAvailable != null)
                {
                    EmitDataAvailable(args);
                }
            }
        }

        /// <summary>
        /// Sets MinimumItemsToRead and Timeout as a side effect, so a blocking Read also overwrites
        /// the values left by StartRead.
        /// </summary>
        private IObservable<IList<T>> Initialize(int minElementsToRead, TimeSpan timeout)
        {
            var ensuredAdaptedItemCount = MinimumItemsToRead = EnsureArguments(minElementsToRead);
            Timeout = (int) timeout.TotalMilliseconds;

            var source = subject.AsObservable();
            // A timeout of exactly -1 ms gives a count-only buffer; any other value emits when the
            // count is reached or the time elapses, whichever comes first.
            IObservable<IList<T>> processingPipeline =
                timeout.TotalMilliseconds.Equals(-1)
                    ? source.Buffer(ensuredAdaptedItemCount)
                    : source.Buffer(timeout, ensuredAdaptedItemCount);

            // Moves delivery of batches off the writer's thread onto the task pool.
            if (contextSwitch) processingPipeline = processingPipeline.ObserveOn(TaskPoolScheduler.Default);

            return processingPipeline;
        }

        private void OnItems(IList<T> items)
        {
            ReadCompleted(PipeReadResult.Normal, items);
        }

        /// <summary>
        /// Errors and completion both report a Canceled read with an empty list, then release the
        /// subscription so a later StopRead does nothing.
        /// </summary>
        private void OnError(Exception exception)
        {
            ReadCompleted(PipeReadResult.Canceled, new List<T>());
            subscription.Dispose();
            subscription = null;
        }

        private void OnCompleted()
        {
            ReadCompleted(PipeReadResult.Canceled, new List<T>());
            subscription.Dispose();
            subscription = null;
        }

        private void EmitDataAvailable(PipeEventArgs<T> args)
        {
            //This is done to prevent handlers to stop all event subscriptions.
            try
            {
                dataAvailable(this, args);
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.Core, TraceEventType.Critical, "Unhandled exception thrown in Pipe.cs:: Ex={0}", ex);
            }
        }

        /// <summary>
        /// The Conditional attribute removes calls to this method outside DEBUG builds, so release
        /// builds push null entries unchecked.
        /// </summary>
        [Conditional("DEBUG")]
        private static void CheckItems(IEnumerable<T> itemCollection)
        {
            if (itemCollection.Any(item => item == null))
            {
                throw new ArgumentNullException(Resources.StringCannotBeNull);
            }
        }
    }
}
