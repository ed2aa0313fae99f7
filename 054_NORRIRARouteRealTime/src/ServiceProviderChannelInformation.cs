using System;
using System.Runtime.Serialization;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Storage;

namespace NORRIRA.Route.RealTime
{
    /// <summary>
    /// Written (it stood nowhere; 054's ServiceProviderInformation resolves it for each channel of a provider it
    /// records): the log of one channel written as its messages arrive. Started, it takes the channel's messages
    /// from the channel's route cache, with those of the read buffer time before the start, or from the channel
    /// itself where no cache holds it; the messages go through 063's writable channel information into the log.
    /// </summary>
    [Serializable]
    internal class ServiceProviderChannelInformation : WritableServiceProviderChannelInformation
    {
        [NonSerialized]
        private readonly CacheManager cacheManager;

        [NonSerialized]
        private Channel channel;

        [NonSerialized]
        private Cache cache;

        [NonSerialized]
        private Identity attachIdentity;

        [NonSerialized]
        private bool useFallbackRecordingBuffer;

        [NonSerialized]
        private bool initializeAsPaused;

        public ServiceProviderChannelInformation(IDataContractSurrogate dataContractSurrogate, CacheManager cacheManager)
            : base(dataContractSurrogate)
        {
            this.cacheManager = cacheManager;
        }

        protected internal override bool UseFallbackRecordingBuffer
        {
            get { return useFallbackRecordingBuffer; }
            set { useFallbackRecordingBuffer = value; }
        }

        protected internal override bool InitializeAsPaused
        {
            get { return initializeAsPaused; }
            set { initializeAsPaused = value; }
        }

        internal void AddChannel(IRouteStore store, int relationshipIdentity, Channel value)
        {
            channel = value;
            InstanceIdentity = value.Identity;
            ChannelCategory = value.ChannelDescriptor.ChannelCategory;
            ProducerIdentities = new[] { value.ChannelDescriptor.ProducerIdentity };
            AddChannel(store, relationshipIdentity);
        }

        protected internal override void Start(TimeSpan readBufferTime)
        {
            base.Start(readBufferTime);
            if (channel == null || attachIdentity != Identity.Empty)
            {
                return;
            }

            cache = cacheManager != null ? cacheManager.GetCache(channel.Identity) : null;
            attachIdentity = cache != null ? cache.Attach(AddElement, readBufferTime) : channel.Attach(AddElement);
        }

        protected internal override void Stop()
        {
            if (attachIdentity != Identity.Empty)
            {
                if (cache != null)
                {
                    cache.Detach(attachIdentity);
                }
                else
                {
                    channel.Detach(attachIdentity);
                }

                attachIdentity = Identity.Empty;
            }

            base.Stop();
        }
    }
}
