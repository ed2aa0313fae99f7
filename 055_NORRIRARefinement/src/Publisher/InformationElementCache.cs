/*
 * Keeps recently set information elements in memory, in the order they were added, and answers
 * queries about them by time, by provider identity and by index. Each SetValue call stores the
 * element under a lock with the next value of a running counter and returns that counter value.
 * Once the list grows past twice the scavenge threshold, the oldest threshold-sized block is
 * removed and, if a history was supplied, handed to it. Every lookup searches the in-memory list
 * first. GetTypedValue, GetTypedValues and the index lookup then fall back to the history when the
 * list gives no result.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Publisher 
{
    /// <summary>
    /// Represents the junction point for known and disseminated knowledge in the NIFR.
    /// </summary>
    public class InformationElementCache<TIe> : NORRIRA.Domain.Refinement.InformationElementCache
        where TIe : Domain.Refinement.InformationElement
    {
        #region Fields

        private const int DefaultScavengeThreshold = 20;

        private readonly IInformationElementHistory<TIe> history;
        /// <summary>
        /// Index that the next stored element will receive; it starts at 0, grows by one per
        /// SetValue and returns to 0 on Clear.
        /// </summary>
        private long index;

        /// <summary>
        /// Size of the block moved out at each scavenge; the list holds at most twice this many
        /// items.
        /// </summary>
        private readonly int scavengeThreshold;
        private readonly List<CacheItem<TIe>> cache;

        #endregion

        #region Methods

        /// <summary>
        /// Resetting the index together with the list means indices restart at 0 only when no
        /// earlier item remains, in the cache or in the history, so an index never matches two
        /// items.
        /// </summary>
        public void Clear()
        {
            lock (cache)
            {
                cache.Clear();
                index = 0;

                if (null != history)
                {
                    history.Clear();
                }
            }
        }

        public override long SetValue(Domain.Refinement.InformationElement ie)
        {
            return SetValue(ie as TIe);
        }


        public long SetValue(TIe ie)
        {
            long localIndex;

            lock (cache)
            {
                    // Captured before the post-increment so the returned value is the index stored
                    // with this element.
                    localIndex = index;
                    cache.Add(new CacheItem<TIe>(index++, ie));

                    // With the default threshold of 20, the 41st add makes the count 41, which
                    // exceeds 40; the first 20 items are removed and 21 remain.
                    if (cache.Count > 2 * scavengeThreshold)
                    {
                        // Keyed by each removed item's cache index, so the history can later
                        // resolve index lookups, for example indices 0 to 19 after the first
                        // scavenge.
                        Dictionary<long, TIe> removedItems =
                            cache.Take(scavengeThreshold).ToDictionary(item => item.Index, item => item.InformationElement);

                        cache.RemoveRange(0, scavengeThreshold);

                        if (history != null)
                        {
                            history.Add(removedItems);
                        }
                    }
           }
           return localIndex;
        }
        #endregion

        #region Constructors

        /// <summary>
        /// No history is set, so scavenged items are discarded.
        /// </summary>
        internal InformationElementCache()
        {
            scavengeThreshold = DefaultScavengeThreshold;
            cache = new List<CacheItem<TIe>>();
        }

        /// <summary>
        /// cacheSize becomes the scavenge threshold; with cacheSize 1, the third add removes the
        /// oldest item and leaves two.
        /// </summary>
        internal InformationElementCache(int cacheSize, IInformationElementHistory<TIe> history)
        {
            scavengeThreshold = DefaultScavengeThreshold;
            cache = new List<CacheItem<TIe>>();

            scavengeThreshold = cacheSize;
            this.history = history;
        }
        #endregion

        public override Domain.Refinement.InformationElement GetValue(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity)
        {
            return GetTypedValue(time, providerInstanceIdentity);
        }

        public override Domain.Refinement.InformationElement GetNextValue(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity)
        {
            return GetNextTypedValue(time, providerInstanceIdentity);
        }

        public override IEnumerable<Domain.Refinement.InformationElement> GetValues(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity, Predicate<Domain.Refinement.InformationElement> predicate)
        {
            // Cast needed because we need to get a list of InformationElement objects from the derived class InformationElementCache<TIe>.
            return GetTypedValues(time, providerInstanceIdentity, predicate).Select(ie => (Domain.Refinement.InformationElement)ie);
        }

        /// <summary>
        /// Returns the most recently added element whose time is at or before the requested time
        /// and whose provider matches; the history is asked only when the list has no such element.
        /// </summary>
        public TIe GetTypedValue(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity)
        {
            TIe informationElement;

            lock ( cache )
            {
                informationElement = cache.Where(item => item.InformationElement.UtcTime.Time <= time.Time &&
                                                         IsProviderMatch(item.InformationElement, providerInstanceIdentity)).
                                                 Select(item => item.InformationElement).LastOrDefault();
            }

            if (null == informationElement && null != history)
            {
                informationElement = history.Get(time.Time, providerInstanceIdentity);
            }

            return informationElement;
        }

        /// <summary>
        /// Returns the earliest-added element whose time is strictly later than the requested time.
        /// It searches only the in-memory list.
        /// </summary>
        public TIe GetNextTypedValue(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity)
        {
            if (null != history)
            {
                Tracer.Write(TraceCategory.Refinement, TraceEventType.Verbose, "Error ACN replay item isn't on server.");
            }

            TIe informationElement;

            lock (cache)
            {
                informationElement = cache.Where(item => item.InformationElement.UtcTime.Time > time.Time &&
                                                         IsProviderMatch(item.InformationElement, providerInstanceIdentity)).
                                                 Select(item => item.InformationElement).FirstOrDefault();
            }

            return informationElement;
        }

        /// <summary>
        /// Applies the time, provider and caller predicate filters together; the history is asked
        /// only when nothing in the list passes all three.
        /// </summary>
        public IEnumerable<TIe> GetTypedValues( UtcTime time, ProviderCompoundIdentity providerInstanceIdentity, Predicate<TIe> predicate)
        {
            IEnumerable<TIe> informationElements;

            lock ( cache )
            {
                informationElements = cache.Where(item => item.InformationElement.UtcTime.Time <= time.Time &&
                                                          IsProviderMatch(item.InformationElement, providerInstanceIdentity) &&
                                                          predicate(item.InformationElement)).
                                            Select(item => item.InformationElement);
            }

            if (!informationElements.Any() && null != history)
            {
                informationElements = history.Get(time.Time, providerInstanceIdentity, predicate);
            }

            return informationElements;
        }

        /// <summary>
        /// Finds the element stored under the given cache index and matching provider, and falls
        /// back to the history inside the lock.
        /// </summary>
        public TIe GetTypedValue(long cacheIndex, ProviderCompoundIdentity providerInstanceIdentity)
        {
            TIe informationElement;

            lock ( cache )
            {
                informationElement =
                    cache.Where(item => item.Index == cacheIndex &&
                                        IsProviderMatch(item.InformationElement, providerInstanceIdentity)).
                          Select(item => item.InformationElement).LastOrDefault();

                if (null == informationElement && null != history)
                {
                    informationElement = history.Get(cacheIndex, providerInstanceIdentity);
                }
            }

            return informationElement;
        }

        /// <summary>
        /// A request for ProviderCompoundIdentity.Empty also matches any element whose
        /// RouteIdentity equals the Empty identity's RouteIdentity; every other request needs full
        /// identity equality.
        /// </summary>
        private static bool IsProviderMatch(TIe ie, ProviderCompoundIdentity providerInstanceIdentity)
        {
            if (providerInstanceIdentity == ProviderCompoundIdentity.Empty &&
                ie.ProviderInstanceIdentity.RouteIdentity == providerInstanceIdentity.RouteIdentity)
            {
                return true;
            }

            return ie.ProviderInstanceIdentity == providerInstanceIdentity;
        }
    }
}
