/*
 * Buffers incoming containers and sends them on in batches ordered by UTC time, holding back the
 * newest few so that late arrivals can still be sorted in among them. OnNext dispatches
 * information elements right away and, while subscribed, queues the container on the synchronizer.
 * The one-shot timer flushes through the same synchronizer, so both paths touch the buffer through
 * one TaskSynchronizer. Subscribing starts the synchronizer and the timer, and unsubscribing stops
 * them. While paused, most containers are dropped until a Resume message arrives.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Timers;

using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Publisher
{
    class RealTimeContainerSorter : BaseContainerSorter, IObserver<ComposerGroupContainer>
    {
        const int DefaultDispatchThreshold = 100;
        const int DefaultKeepThreshold = 30;
        const int DefaultTimeoutMs = 100;
        const int TraceLimit = 5000;

        List<ComposerGroupContainer> containers = new List<ComposerGroupContainer>();
        bool subscriptionActive = false;
        TaskSynchronizer synchronizer = new TaskSynchronizer("RealTimeContainerSorter");
        Timer timer = null;
        long containersSortedAndSent = 0;
        long lastTraceCount = 0;
        bool paused = false;

        #region IObserver Members

        public void OnCompleted()
        {
        }

        public void OnError(Exception error)
        {
        }

        /// <summary>
        /// Information elements are dispatched for every container, subscribed or not; only the
        /// buffering and sorting depend on the subscription.
        /// </summary>
        public void OnNext(ComposerGroupContainer value)
        {
            DispatchInformationElements(value);

            if (subscriptionActive)
                SynchronizedAsync(() => InternalOnContainer(value));
        }

        #endregion IObserver Members

        #region BaseContainerGroup overides

        /// <summary>
        /// The same instance serves as observer whatever provider identity is passed.
        /// </summary>
        public override IObserver<ComposerGroupContainer> AsObserver(NORRIRA.IdentityRepository.Identity providerInstanceIdentity)
        {
            return this;
        }

        #endregion

        #region Constructor / Destructor

        public RealTimeContainerSorter()
        {
            KeepThreshold = DefaultKeepThreshold;
            DispatchThreshold = RealTimeContainerSorter.DefaultDispatchThreshold;
            Timeout = DefaultTimeoutMs;
            // The interval starts at the default and is replaced in OnConfigure; with AutoReset
            // off, each tick must restart the timer itself.
            timer = new Timer(Timeout);
            timer.AutoReset = false;
            timer.Elapsed += OnTimerElapsed;
        }

        #endregion Constructor / Destructor

        #region IPublisherSettings overides

        int dispatchThreshold;
        internal int DispatchThreshold
        {
            get { return dispatchThreshold; }
            set { dispatchThreshold = value; }
        }

        int keepThreshold;
        internal int KeepThreshold
        {
            get { return keepThreshold; }
            set { keepThreshold = value; }
        }

        int timeout;
        internal int Timeout
        {
            get { return timeout; }
            set
            {
                timeout = value;
            }
        }

        /// <summary>
        /// Anything other than RealTimePublisherSettings is rejected; the dispatch threshold comes
        /// from the base settings property and the rest from the real-time settings.
        /// </summary>
        protected internal override void OnConfigure(PublisherSettingsBase settings)
        {

            RealTimePublisherSettings rtSettings = settings as RealTimePublisherSettings;

            if (rtSettings != null)
            {
                DispatchThreshold = settings.DispatchThreshold;
                KeepThreshold = rtSettings.KeepThreshold;
                Timeout = rtSettings.Timeout;
                timer.Interval = Timeout;
            }
            else
            {
                throw new ArgumentException("Bad settings", "settings");
            }
        }

        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);

            if (timer != null)
            {
                timer.Stop();
                // The handler is detached before disposal, and the fields are nulled so a second
                // dispose skips this block.
                timer.Elapsed -= OnTimerElapsed;
                timer.Dispose();
                timer = null;
            }

            if (synchronizer != null)
            {
                synchronizer.Stop();
                synchronizer.Dispose();
                synchronizer = null;
            }
        }

        #endregion IPublisherSettings overides

        protected override void OnSubscribed()
        {
            // The synchronizer runs before the flag is set, so work queued by OnNext has a running
            // synchronizer.
            synchronizer.Start();
            timer.Start();
            subscriptionActive = true;
        }

        protected override void OnUnsubscribed()
        {
            // The flag is cleared first so that OnNext stops queuing work before the synchronizer
            // stops.
            subscriptionActive = false;
            synchronizer.Stop();
            timer.Stop();
        }

        private void SynchronizedAsync(Action action)
        {
            synchronizer.RunAsync(action);
        }

        private void Synchronized(Action action)
        {
            synchronizer.Run(action);
        }

        void InternalOnContainer(ComposerGroupContainer container)
        {
            // Null when the producer input is not a message.
            MessageIdentity? value = container.ProducerInput.IsMessage() ? (MessageIdentity)container.ProducerInput.IdentityValue : (MessageIdentity?)null;

            // While paused, every container is dropped except EndOfRoute, StartOfRoute and Resume
            // messages; non-message containers (null) are dropped as well.
            if (paused && value != MessageIdentity.EndOfRoute && value != MessageIdentity.StartOfRoute && value != MessageIdentity.Resume)
                return;

            // The pausing message is still buffered, because the pause check above ran before the
            // flag was set.
            if (value == MessageIdentity.StopTimeParameterChange)
                paused = true;

            if (value == MessageIdentity.Resume)
                paused = false;

            containers.Add(container);

            if (CanSort())
                SortAndSendContainers();
        }

        private bool CanSort()
        {
            // With the defaults (100 and 30), sorting starts at 130 buffered containers.
            return (containers.Count >= DispatchThreshold + KeepThreshold);
        }
        
        private int SortAndSendContainers()
        {
            // Sends all but KeepThreshold containers, capped at DispatchThreshold; for example,
            // 130 buffered sends 100 and keeps 30, and 50 on a timeout sends 20.
            return SortAndSendContainers(Math.Min(containers.Count - KeepThreshold, DispatchThreshold));
        }

        private int SortAndSendContainers(int count)
        {
            // A zero or negative count sends no empty package.
            if (count <= 0 || containers.Count == 0)
                return 0;

            // OrderBy is stable, so equal times keep arrival order, and the deferred query is
            // sorted again by both Take and Skip.
            IOrderedEnumerable<ComposerGroupContainer> ordered = containers.OrderBy(c => { var t = c.UtcTime.Time; return t.Ticks; });

            List<ComposerGroupContainer> toSend = ordered.Take(count).ToList();

            SendContainers(new ContainerPackage(toSend));

            TraceStatistics(toSend.Count);

            // The held-back remainder stays sorted; a count above the buffer size leaves it empty.
            containers = ordered.Skip(count).ToList();

            return count;
        }

        private void TraceStatistics(int sentCount)
        {
            containersSortedAndSent += sentCount;

            // With batches of 100, a trace is written at 5000, then again at 10000.
            if (containersSortedAndSent - lastTraceCount >= TraceLimit)
            {
                Tracer.Write(TraceCategory.Sort, TraceEventType.Verbose, "Total containers sorted and sent: {0}", containersSortedAndSent);
                lastTraceCount = containersSortedAndSent;
            }
        }

        private void OnTimerElapsed(object sender, ElapsedEventArgs elapsedEventArgs)
        {
            // The timer is restarted only after the flush call returns, so ticks never overlap.
            Synchronized(InternalOnTimeout);

            timer.Start();
        }

        private void InternalOnTimeout()
        {
            if (containers.Count > 0)
            {
                // Above KeepThreshold, the tail is kept as usual; at or below it, everything
                // buffered is flushed so that old containers do not wait for ever.
                if (containers.Count > KeepThreshold)
                    SortAndSendContainers();
                else
                    SortAndSendContainers(containers.Count);
            }
        }
    }
}
