/*
 * Keeps one shared registry, guarded by a single lock, of work-order channels keyed by provider
 * instance identity and then producer identity, plus session selectors keyed by provider instance,
 * service identity and channel category. Registration creates the nested dictionaries on demand
 * and refuses duplicates, so the first registrant for a key keeps it. Unregistration removes only
 * the leaf entry. SendWorkOrder uses the same map to route a work order to the channel named by
 * its target provider instance and producer.
 */
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.QualityMeasurement
{
    public class QualityMeasurementLink
    {
        #region Singleton

        /// <summary>
        /// Assigned once by the static constructor; the constructor is private, so every caller
        /// shares this one registry.
        /// </summary>
        private static readonly QualityMeasurementLink instance;

        public static QualityMeasurementLink Instance
        {
            get
            {
                return instance;
            }
        }

        static QualityMeasurementLink()
        {
            instance = new QualityMeasurementLink();
        }

        #endregion

        /// <summary>
        /// Inner dictionaries are never removed, so a provider instance stays as an empty key after
        /// its last channel is unregistered.
        /// </summary>
        private Dictionary<Identity, Dictionary<ProducerIdentity, IWorkOrderChannel>> qualityMeasurementChannels;
        private Dictionary<Identity, Dictionary<ServiceIdentity, Dictionary<ChannelCategory, ISessionSelector>>> sessionSelectors;
        /// <summary>
        /// One lock covers both maps, so selector lookups and work-order sends also wait on each
        /// other.
        /// </summary>
        private object synchObject;

        private QualityMeasurementLink()
        {
            qualityMeasurementChannels = new Dictionary<Identity, Dictionary<ProducerIdentity, IWorkOrderChannel>>();
            sessionSelectors = new Dictionary<Identity, Dictionary<ServiceIdentity, Dictionary<ChannelCategory, ISessionSelector>>>();
            synchObject = new object();
        }

        /// <summary>
        /// Returns false and leaves the existing channel in place when the same provider instance
        /// already has a channel for this producer. For example, a second channel with identities
        /// (P1, X) is rejected, while (P1, Y) or (P2, X) is accepted.
        /// </summary>
        public bool RegisterQualityMeasurementChannel(IWorkOrderChannel channel)
        {
            bool result = false;

            lock (synchObject)
            {
                Dictionary<ProducerIdentity, IWorkOrderChannel> channels = null;
                if (!qualityMeasurementChannels.TryGetValue(channel.ProviderInstanceIdentity, out channels))
                {
                    channels = new Dictionary<ProducerIdentity, IWorkOrderChannel>();
                    qualityMeasurementChannels.Add(channel.ProviderInstanceIdentity, channels);
                }
                if (!channels.ContainsKey(channel.ProducerIdentity))
                {
                    channels.Add(channel.ProducerIdentity, channel);
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Removal is by key, not by reference: any channel stored under this channel's provider
        /// instance and producer identities is removed, even a different object. Unknown keys are
        /// ignored.
        /// </summary>
        public void UnregisterQualityMeasurementChannel(IWorkOrderChannel channel)
        {
            lock (synchObject)
            {
                Dictionary<ProducerIdentity, IWorkOrderChannel> channels = null;
                if (qualityMeasurementChannels.TryGetValue(channel.ProviderInstanceIdentity, out channels))
                {
                    if (channels.ContainsKey(channel.ProducerIdentity))
                        channels.Remove(channel.ProducerIdentity);
                }
            }
        }

        /// <summary>
        /// Returns true only when the provider instance, service and category triple had no
        /// selector yet. The missing levels are created first, so a rejected call can still leave
        /// new empty dictionaries behind.
        /// </summary>
        public bool RegisterSessionSelector(ISessionSelector selector)
        {
            bool result = false;

            lock (synchObject)
            {
                Dictionary<ServiceIdentity, Dictionary<ChannelCategory, ISessionSelector>> selectors = null;
                if (!sessionSelectors.TryGetValue(selector.ProviderInstanceIdentity, out selectors))
                {
                    selectors = new Dictionary<ServiceIdentity, Dictionary<ChannelCategory, ISessionSelector>>();
                    sessionSelectors.Add(selector.ProviderInstanceIdentity, selectors);
                }

                Dictionary<ChannelCategory, ISessionSelector> categorySelectors = null;
                if (!selectors.TryGetValue(selector.ServiceIdentity, out categorySelectors))
                {
                    categorySelectors = new Dictionary<ChannelCategory, ISessionSelector>();
                    selectors.Add(selector.ServiceIdentity, categorySelectors);
                }

                if (!categorySelectors.ContainsKey(selector.ChannelCategory))
                {
                    categorySelectors.Add(selector.ChannelCategory, selector);
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// As with channels, the leaf is removed by key and empty service or provider dictionaries
        /// remain.
        /// </summary>
        public void UnregisterSessionSelector(ISessionSelector selector)
        {
            lock (synchObject)
            {
                Dictionary<ServiceIdentity, Dictionary<ChannelCategory, ISessionSelector>> selectors = null;
                if (sessionSelectors.TryGetValue(selector.ProviderInstanceIdentity, out selectors))
                {
                    Dictionary<ChannelCategory, ISessionSelector> categorySelectors = null;
                    if (selectors.TryGetValue(selector.ServiceIdentity, out categorySelectors))
                    {
                        if (categorySelectors.ContainsKey(selector.ChannelCategory))
                            categorySelectors.Remove(selector.ChannelCategory);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when any of the three levels is missing; callers must check for null.
        /// </summary>
        public ISessionSelector GetSessionSelector(Identity providerInstanceIdentity, ServiceIdentity serviceIdentity, ChannelCategory channelCategory)
        {
            ISessionSelector result = null;

            lock (synchObject)
            {
                Dictionary<ServiceIdentity, Dictionary<ChannelCategory, ISessionSelector>> selectors = null;
                if (sessionSelectors.TryGetValue(providerInstanceIdentity, out selectors))
                {
                    Dictionary<ChannelCategory, ISessionSelector> categorySelectors = null;
                    if (selectors.TryGetValue(serviceIdentity, out categorySelectors))
                    {
                        categorySelectors.TryGetValue(channelCategory, out result);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// OnNewWorkOrder is called while the lock is held, so any other registry call blocks until
        /// the handler returns. A handler that calls back into this registry on another thread and
        /// waits for it would therefore never finish. An exception from the handler propagates to
        /// the caller and the lock is released. False means no channel matched the target
        /// identities.
        /// </summary>
        public bool SendWorkOrder(IWorkOrder workOrder)
        {
            bool result = false;
            lock (synchObject)
            {
                Dictionary<ProducerIdentity, IWorkOrderChannel> channels = null;
                if (qualityMeasurementChannels.TryGetValue(workOrder.TargetProviderInstanceIdentity, out channels))
                {
                    IWorkOrderChannel channel = null;
                    if (channels.TryGetValue(workOrder.TargetProducerIdentity, out channel))
                    {
                        channel.OnNewWorkOrder(workOrder);
                        result = true;
                    }
                }
            }


            return result;
        }

        /// <summary>
        /// Sums the leaf counts, so the empty provider dictionaries left by unregistration add
        /// zero. The value is a snapshot that can be stale once the lock is released.
        /// </summary>
        public int QualityMeasurementChannelCount
        {
            get
            {
                int result = 0;
                lock (synchObject)
                {
                    foreach (KeyValuePair<Identity, Dictionary<ProducerIdentity, IWorkOrderChannel>> channelKVP in qualityMeasurementChannels)
                    {
                        result += channelKVP.Value.Count;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Only tests whether the key exists; the channel found is discarded.
        /// </summary>
        public bool IsQualityMeasurementChannelRegistered(Identity providerInstanceIdentity, ProducerIdentity producerIdentity)
        {
            bool result = false;
            lock (synchObject)
            {
                Dictionary<ProducerIdentity, IWorkOrderChannel> channels = null;
                if (qualityMeasurementChannels.TryGetValue(providerInstanceIdentity, out channels))
                {
                    IWorkOrderChannel channel = null;
                    result = channels.TryGetValue(producerIdentity, out channel);
                }
            }

            return result;
        }
    }
}
