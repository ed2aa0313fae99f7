#region Using Directives

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;

using Microsoft.Practices.EnterpriseLibrary.Common.Utility;

using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;

#endregion Using Directives

namespace NORRIRA.Route.RealTime
{
    /// <summary>
    /// Cache middle ware for sinking, writing and then caching data from a <see cref="Channel"/> into a <see cref="ReplaySubject{T}"/> which can be attached to for receiving the cached values.
    /// </summary>
    public class Cache : IDisposable
    {
        /// <summary>
        /// Whether the instance has already been disposed.
        /// </summary>
        bool disposed;
        /// <summary>
        /// The channel to cache from. 
        /// </summary>
        readonly Channel channel;
        /// <summary>
        /// The identity of the bond between cache and channel.
        /// </summary>
        readonly Identity attachIdentity;
        /// <summary>
        /// The set of status probe message identities to monitor. 
        /// </summary>
        readonly HashSet<MessageIdentity> statusProbes = new HashSet<MessageIdentity>();
         /// <summary>
        /// Collection of the latest received status probes.
        /// </summary>
        readonly ConcurrentDictionary<MessageIdentity, StatusProbe> receivedStatusProbes = new ConcurrentDictionary<MessageIdentity, StatusProbe>();
        readonly Subject<IIdentifiable> incomingSubject = new Subject<IIdentifiable>();
        /// <summary>
        /// The buffer for the incoming data.
        /// </summary>
        ReplaySubject<IIdentifiable> bufferSubject;
        /// <summary>
        /// The dictionary of message sink subscriptions. 
        /// </summary>
        readonly ConcurrentDictionary<Identity, IDisposable> messagesSinks = new ConcurrentDictionary<Identity, IDisposable>();
        int threshold;
        /// <summary>
        /// The cache size for the message buffer.
        /// </summary>
        TimeSpan bufferTime;
        IDisposable statusProbeSubscription;
        IDisposable bufferSubscription;
        readonly ITracer tracer;

        /// <summary>
        /// Disposes the NORRIRA.Route.RealTime.Cache instance.
        /// </summary>
        public void Dispose()
        {
            // CA1063: Implement IDisposable Correctly
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Attaches the sink to the NORRIRA.Route::RealTime::Cache buffer.
        /// </summary>
        /// <returns>The identity that can be used to remove (detach) the sink attach afterwards.</returns>
        public Identity Attach(Action<IIdentifiable> messageSink, TimeSpan readBufferTime)
        {
            return OnAttach(readBufferTime, messageSink);
        }

        /// <summary>
        /// Detaches the sink attachment.
        /// </summary>
        /// <remarks>To detach the <see cref="NORRIRA.Route.RealTime.Cache.Attach"/> all messages received but not catched at this moment, are lost.</remarks>
        public void Detach(Identity identity)
        {
            OnDetach(identity);
        }

        /// <summary>Initializes a new instance of <see cref="NORRIRA.Route.RealTime.Cache"/>.</summary>
        internal Cache(Channel channel, TimeSpan? bufferTime = null, int? threshold = null)
        {
            if (channel == null)
            {
                throw new ArgumentNullException("channel");
            }

            this.channel = channel;

            tracer = new TracerWithContext(TraceCategory.RouteCache, (string)(Term)this.channel.Label, 0);

            var recordingConfiguration = RouteRecordingConfigurationSection.CreateConfigurationSection();
            this.threshold = threshold ?? recordingConfiguration.DefaultCacheSize;
            BufferTime = bufferTime ?? recordingConfiguration.DefaultCacheTimeSpan;

            AddChannelStatusProbes();

            channel.ChannelStateChanged += OnChannelStateChanged;
            attachIdentity = channel.Attach(incomingSubject.OnNext);

            incomingSubject.Finally(OnCompleted);

            SetupBufferSubscription(this.threshold, BufferTime);
            SetupStatusProbeSubscription();
        }

        /// <summary>
        /// Clean up all pending messages in the cache buffer.
        /// </summary>
        /// <remarks>To prevent the copying of messages received by other (accidental) sinks.</remarks>
        internal void Clear()
        {
            SetupBufferSubscription(threshold, BufferTime);
        }

        /// <summary>
        /// Disposes of the NORRIRA.Route::RealTime::Cache instance.
        /// </summary>
        /// <param name="disposing">Indicator whether the method is called by the Dispose method.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (Disposed)
            {
                return;
            }

            try
            {
                if (disposing)
                {
                    TearDown();
                }
            }
            finally
            {
                Disposed = true;
            }
        }

        /// <summary>When was this instance already disposed.</summary>
        protected bool Disposed
        {
            get
            {
                return disposed;
            }

            set
            {
                disposed = value;
            }
        }

        private void OnChannelStateChanged(object sender, ChannelStateEventArgs e)
        {
            if (e.NewActiveState == ChannelState.Inactive || e.NewActiveState == ChannelState.Fault)
            {
                Clear();

                receivedStatusProbes.Clear();
            }
        }

        /// <summary>
        /// Add identities of <see cref="IStatusProbeProvider"/> provides via its <see cref="NORRIRA.DataModel.IStatusProbeProvider.StatusMessages"/> method.
        /// </summary>
        void AddChannelStatusProbes()
        {
            var statusProbeProvider = channel as IStatusProbeProvider;
            if (statusProbeProvider == null)
            {
                return;
            }

            foreach (var messageIdentity in statusProbeProvider.StatusMessages)
            {
                statusProbes.Add(messageIdentity);
            }
        }

        Identity OnAttach(TimeSpan readBufferTime, Action<IIdentifiable> messageSink)
        {
            var oldestItemTime = UtcTime.Now.Time - readBufferTime;
            UtcTime startTime = null;

            var internalMessages = new List<IIdentifiable>();
            var internalMessagesCollection = new List<IIdentifiable>();

            var equipmentChannel = channel as EquipmentChannel;

            var statusProbeValues = receivedStatusProbes.Values
                .Select(probe => new { probe, item = probe.GetValue(oldestItemTime) })
                .Where(e => e.item != null)
                .OrderBy(e => e.item.UtcTime.Time.Ticks)
                .Select(e => e.item)
                .ToList();

            if (statusProbeValues.Any() && equipmentChannel != null)
            {
                var statusProbeBegin = equipmentChannel.CreateInternalReportStatusProbeBegin(statusProbeValues[0].UtcTime);
                if (statusProbeBegin != null)
                {
                    internalMessages.Add(statusProbeBegin);
                }
            }

            internalMessages.AddRange(statusProbeValues);

            if (statusProbeValues.Any() && equipmentChannel != null)
            {
                var statusProbeEnd = equipmentChannel.CreateInternalReportStatusProbeEnd(statusProbeValues[statusProbeValues.Count - 1].UtcTime);
                if (statusProbeEnd != null)
                {
                    internalMessages.Add(statusProbeEnd);
                    startTime = statusProbeEnd.UtcTime;
                }
            }

            var messages = new List<IIdentifiable>();
            using (bufferSubject.Subscribe(m =>
                {
                    if (m.UtcTime.Time >= oldestItemTime)
                    {
                        messages.Add(m);
                    }
                }))
            {
            }

            if (messages.Any())
            {
                startTime = messages.Last().UtcTime;
            }

            if (equipmentChannel != null)
            {
                var routeStart = equipmentChannel.CreateInternalReportRouteStart(startTime ?? UtcTime.Now);
                if (routeStart != null)
                {
                    internalMessagesCollection.Add(routeStart);
                }
            }

            IObservable<IIdentifiable> statusProbes = internalMessages.ToObservable();
            statusProbes = statusProbes.Concat(messages.ToObservable().Concat(internalMessagesCollection.ToObservable()));
            statusProbes = statusProbes.Concat(incomingSubject.AsObservable());

            var identity = Identity.NewIdentity();

            messagesSinks.TryAdd(identity, statusProbes.Subscribe(messageSink));

            return identity;
        }


        /// <summary>
        /// Detaches the sink from the buffer for the given identity.
        /// <para>When the identity isn't know, no exception is thrown.</para>
        /// </summary>
        void OnDetach(Identity identity)
        {
            IDisposable sink;
            if (messagesSinks.TryRemove(identity, out sink))
            {
                sink.Dispose();
            }
        }

        void OnStatusProbe(IIdentifiable message)
        {
            var temp = BufferTime;

            receivedStatusProbes.AddOrUpdate(
                (MessageIdentity)message.IdentityValue,
                mi => new StatusProbe(message),
                (mi, old) => old.AddAndUpdate(UtcTime.Now.Time - temp, message));
        }

        void OnError(Exception ex)
        {
            tracer.Write(TraceCategory.RouteCache, TraceEventType.Error, "Received exception from {0}.\n{1}", new object[] { channel.ChannelDescriptor.ProducerIdentity.ToString(), ex.ToString() });
            TearDown();
        }

        /// <summary>
        /// Write a message to notify the closing of the cache.
        /// </summary>
        void OnCompleted()
        {
            this.tracer.Write(TraceCategory.RouteCache, TraceEventType.Information, "The cache from producer {0} was closed.", new object[] { this.channel.ChannelDescriptor.ProducerIdentity.ToString() });

            TearDown();
        }

        private void SetupStatusProbeSubscription()
        {
            if (statusProbeSubscription != null)
            {
                statusProbeSubscription.Dispose();
            }

            if (!statusProbes.Any())
            {
                return;
            }

            statusProbeSubscription = incomingSubject
                .Where(item => statusProbes.Contains((MessageIdentity)item.IdentityValue))
                .Subscribe(OnStatusProbe, OnError, OnCompleted);
        }

        private void SetupBufferSubscription(int count, TimeSpan window)
        {
            if (bufferSubscription != null)
            {
                bufferSubscription.Dispose();
            }

            bufferSubject = new ReplaySubject<IIdentifiable>(count, window);

            bufferSubscription = incomingSubject.Subscribe(bufferSubject);
        }

        /// <summary>
        /// Clean up of resources and weak subscription.
        /// </summary>
        void TearDown()
        {
            if (statusProbeSubscription != null)
            {
                statusProbeSubscription.Dispose();
            }

            statusProbeSubscription = null;

            bufferSubscription.Dispose();
            bufferSubscription = null;

            incomingSubject.Dispose();
            bufferSubject.Dispose();

            channel.ChannelStateChanged -= OnChannelStateChanged;
            channel.Detach(attachIdentity);

            statusProbes.Clear();

            receivedStatusProbes.Clear();

            messagesSinks.Values.ForEach(i => i.Dispose());
            messagesSinks.Clear();
        }

        TimeSpan BufferTime
        {
            get
            {
                return bufferTime;
            }

            set
            {
                threshold = Math.Min(threshold, (int)((value.TotalSeconds / (double)15) * 1000));

                bufferTime = value;
            }
        }

        struct StatusProbe
        {
            readonly ConcurrentQueue<IIdentifiable> queue;

            public StatusProbe(IIdentifiable initialValue)
            {
                queue = new ConcurrentQueue<IIdentifiable>();
                queue.Enqueue(initialValue);
            }

            public StatusProbe AddAndUpdate(DateTime oldestBufferTime, IIdentifiable newValue)
            {
                queue.Enqueue(newValue);

                TrimQueue(oldestBufferTime);

                return this;
            }

            public IIdentifiable GetValue(DateTime oldestMessageTime)
            {
                return queue.LastOrDefault(item => item.UtcTime.Time < oldestMessageTime);
            }

            /// <summary>
            /// remove the oldest items from the queue that are not inside the buffertime window, keeping one of them
            /// </summary>
            void TrimQueue(DateTime oldestBufferTime)
            {
                var count = queue.Count(item => item.UtcTime.Time < oldestBufferTime);
                for (var i = 0; i < count - 1; i++)
                {
                    IIdentifiable temp;
                    queue.TryDequeue(out temp);
                }
            }
        }
    }
}
