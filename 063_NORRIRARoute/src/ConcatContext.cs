namespace NORRIRA.Route
{
    using System;
    using System.Collections.Generic;
    using DataModel;
    using ServiceModel;
    using Storage;

    // The concatenation context that RouteConcatenator keeps "of the places we have already written to" stood
    // nowhere; it is written from the concatenator's calls.

    /// <summary>
    /// What a concatenation has written so far: a writer for each target channel log, and the services added to
    /// the target's service providers (flushed when the context is disposed).
    /// </summary>
    internal sealed class ConcatContext : Core.IDisposableImpl
    {
        private readonly Dictionary<ConcatChannelContextKey, ConcatChannelContext> channelContexts = new Dictionary<ConcatChannelContextKey, ConcatChannelContext>();

        private readonly List<BaseServiceProviderInformation> serviceTargets = new List<BaseServiceProviderInformation>();

        internal IEnumerable<ConcatChannelContext> ChannelContexts
        {
            get { return this.channelContexts.Values; }
        }

        internal void AddChannelContext(ConcatChannelContext channelContext)
        {
            this.channelContexts[new ConcatChannelContextKey(channelContext.ServiceProviderKey, channelContext.ChannelKey)] = channelContext;
        }

        internal bool TryGetChannelContext(ConcatChannelContextKey key, out ConcatChannelContext channelContext)
        {
            return this.channelContexts.TryGetValue(key, out channelContext);
        }

        /// <summary>
        /// Adds <paramref name="service"/> to the services of <paramref name="target"/>.
        /// </summary>
        internal void AddServiceInformation(BaseServiceProviderInformation target, ServiceInformation service)
        {
            if (target == null || service == null)
            {
                return;
            }

            target.AddService(service);
            if (!this.serviceTargets.Contains(target))
            {
                this.serviceTargets.Add(target);
            }
        }

        protected override void OnDispose(bool disposing)
        {
            if (!disposing)
            {
                return;
            }

            foreach (var target in this.serviceTargets)
            {
                target.Flush();
            }

            this.serviceTargets.Clear();

            foreach (var channelContext in this.channelContexts.Values)
            {
                channelContext.Dispose();
            }

            this.channelContexts.Clear();
        }
    }

    /// <summary>
    /// Names a target channel: its service provider's and its own relationship identity.
    /// </summary>
    internal struct ConcatChannelContextKey : IEquatable<ConcatChannelContextKey>
    {
        private readonly string serviceProviderKey;

        private readonly string channelKey;

        internal ConcatChannelContextKey(string serviceProviderKey, string channelKey)
        {
            this.serviceProviderKey = serviceProviderKey;
            this.channelKey = channelKey;
        }

        public bool Equals(ConcatChannelContextKey other)
        {
            return string.Equals(this.serviceProviderKey, other.serviceProviderKey, StringComparison.Ordinal)
                && string.Equals(this.channelKey, other.channelKey, StringComparison.Ordinal);
        }

        public override bool Equals(object obj)
        {
            return obj is ConcatChannelContextKey && this.Equals((ConcatChannelContextKey)obj);
        }

        public override int GetHashCode()
        {
            return ((this.serviceProviderKey ?? string.Empty).GetHashCode() * 397) ^ (this.channelKey ?? string.Empty).GetHashCode();
        }
    }

    /// <summary>
    /// A target channel log being concatenated into: frames are appended after the last one written.
    /// </summary>
    internal sealed class ConcatChannelContext : Core.IDisposableImpl
    {
        private readonly FrameStreamWriter writer;

        internal ConcatChannelContext(string serviceProviderKey, string channelKey, UtcTime lastTime, FrameStreamWriter writer)
        {
            this.ServiceProviderKey = serviceProviderKey;
            this.ChannelKey = channelKey;
            this.LastTime = lastTime;
            this.writer = writer;
        }

        internal string ServiceProviderKey { get; private set; }

        internal string ChannelKey { get; private set; }

        /// <summary>
        /// The time of the latest frame written.
        /// </summary>
        internal UtcTime LastTime { get; private set; }

        internal int ElementsWritten { get; private set; }

        /// <summary>
        /// Whether data of <paramref name="time"/> is new to the channel, i.e. later than what was written.
        /// </summary>
        internal bool CanWrite(UtcTime time)
        {
            return time > this.LastTime;
        }

        internal void Write(Frame frame)
        {
            this.writer.WriteFrame(frame);
            this.ElementsWritten++;
            if (frame.UtcTime > this.LastTime)
            {
                this.LastTime = frame.UtcTime;
            }
        }

        internal void Flush()
        {
            this.writer.Flush();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                this.writer.Dispose();
            }
        }
    }
}
