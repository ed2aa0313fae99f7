/*
 * Keeps the latest contract for each provider instance and information element, filtered by an
 * include or exclude set, and builds master and delta containers from it. Updates write into the
 * dictionary under a lock and skip providers that have a pending invalidation action.
 * RemoveProvider and RemoveTag only queue actions, and CreateMasterContainer runs them in two
 * passes. The first master after a removal invalidates the matching contracts and still carries
 * them, and the next master deletes them and drops the action. After each master or delta, events
 * and out-of-context contracts are purged, so each goes out in at most one container.
 */
namespace NORRIRA.Refinement.Contract
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;

    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;

    public class ContractCache
    {
        /// <summary>
        /// Keyed by provider instance and element identity, so a newer contract for the same pair
        /// replaces the older one.
        /// </summary>
        private Dictionary<Tuple<Identity, InformationElementIdentity>, CacheItem> cache = new Dictionary<Tuple<Identity, InformationElementIdentity>, CacheItem>();

        private readonly object syncObject = new object();

        /// <summary>
        /// The information elements that should be included.
        /// </summary>
        private readonly HashSet<InformationElementIdentity> included = new HashSet<InformationElementIdentity>();

        /// <summary>
        /// The information elements that shouldn't be included.
        /// </summary>
        private readonly HashSet<InformationElementIdentity> excluded = new HashSet<InformationElementIdentity>();

        /// <summary>
        /// All cache invalidation actions.
        /// </summary>
        private readonly ConcurrentDictionary<Identity, InvalidationAction> invalidationActions =
            new ConcurrentDictionary<Identity, InvalidationAction>();

        /// <summary>
        /// A null set stays empty. An empty included set means every element passes unless it is
        /// excluded.
        /// </summary>
        public ContractCache(IEnumerable<InformationElementIdentity> included, IEnumerable<InformationElementIdentity> excluded)
        {
            if (included != null)
            {
                foreach (var i in included)
                {
                    this.included.Add(i);
                }
            }
            if (excluded != null)
            {
                foreach (var e in excluded)
                {
                    this.excluded.Add(e);
                }
            }
        }

        public void UpdateCache(ComposerGroupContainer container, string tag = "")
        {
            // Wraps the producer result as a full container stamped with the producer input time.
            // The overload below filters the contracts once more.
            var contractContainer = new InformationElementContainer(container.ProducerInput.UtcTime, SerializableContainerType.Full, Filter(container.ProducerResult));
            UpdateCache(contractContainer, tag);
        }

        public void UpdateCache(InformationElementContainer container, string tag = "")
        {
            lock (syncObject)
            {
                foreach (var c in Filter(container.InformationElementContracts))
                {
                    // While a removal is pending for this provider, new contracts are ignored, so
                    // a removed provider cannot refill the cache before its entries are deleted.
                    if (invalidationActions.ContainsKey(c.ProviderInstanceIdentity))
                    {
                        continue;
                    }
                    var key = new Tuple<Identity, InformationElementIdentity>(c.ProviderInstanceIdentity, c.InformationElementIdentity);
                    cache[key] = new CacheItem(c, tag);
                }
            }
        }

        public void RemoveProvider(Identity providerInstanceIdentity)
        {
            // TryAdd ignores a second removal of the same provider while the first is still
            // pending.
            this.invalidationActions.TryAdd(providerInstanceIdentity, new InvalidationAction(providerInstanceIdentity, this.InvalidateHandler, kv => kv.Key.Item1 == providerInstanceIdentity));
        }

        public void RemoveTag(string tag)
        {
            var i = Identity.NewIdentity();
            // A fresh identity keys each tag removal, so several can be pending at once.
            this.invalidationActions.TryAdd(i, new InvalidationAction(i, InvalidateHandler, kv => kv.Value.Tag == tag));
        }

        public InformationElementContainer CreateMasterContainer(UtcTime time)
        {
            InformationElementContainer result = null;
            lock (syncObject)
            {
                // Runs the queued actions before the snapshot, so invalidated contracts still
                // appear in this master and removed ones are gone.
                PurgeProviders();
                result = new InformationElementContainer(time, SerializableContainerType.Master, cache.Values.Select(i => i.InformationElement));
                PurgeEventsAndOutOfContext();
            }
            return result;
        }

        public InformationElementContainer CreateDeltaContainer(UtcTime time, InformationElementContainer previousMaster, InformationElementContainer previousDelta)
        {
            InformationElementContainer result = null;
            lock (syncObject)
            {
                List<InformationElementContract> alreadySent;
                // With no previous delta, only the previous master counts as already sent.
                if (previousDelta != null)
                {
                    alreadySent = previousMaster.InformationElementContracts.Union(previousDelta.InformationElementContracts).ToList();
                }
                else
                {
                    alreadySent = previousMaster.InformationElementContracts.ToList();
                }
                var contracts =
                    cache.Values.Where(
                        item => IsNewOrUpdated(item.InformationElement, alreadySent))
                        .Select(item => item.InformationElement);

                result = new InformationElementContainer(time, SerializableContainerType.Delta, contracts);

                PurgeEventsAndOutOfContext();
            }
            return result;
        }

        private static bool IsNewOrUpdated(InformationElementContract ie, IEnumerable<InformationElementContract> alreadySent)
        {
            // True when the contract is not in the sent list by equality, or when no sent contract
            // has the same element, provider and hash code. For example, a contract whose data
            // changed since the master differs in equality and is resent.
            return
                !alreadySent.Contains(ie) ||
                !alreadySent.Any(s => (s.InformationElementIdentity == ie.InformationElementIdentity)
                                      && s.ProviderInstanceIdentity == ie.ProviderInstanceIdentity
                                      && s.GetHashCode() == ie.GetHashCode());
        }

        private IEnumerable<InformationElement> Filter(IEnumerable<InformationElement> readOnlyCollection)
        {
            return readOnlyCollection.Where(ie => IsIncluded(ie.Identity));
        }

        private IEnumerable<InformationElementContract> Filter(IEnumerable<InformationElementContract> readOnlyCollection)
        {
            return readOnlyCollection.Where(ie => IsIncluded(ie.InformationElementIdentity));
        }

        private bool IsIncluded(InformationElementIdentity identity)
        {
            // A non-empty included set overrides excluded. With included {A} and excluded {A}, A
            // passes and B does not. With included empty and excluded {B}, A passes and B does
            // not.
            if (included.Count > 0)
            {
                return included.Contains(identity);
            }
            return !excluded.Contains(identity);
        }

        private void PurgeEventsAndOutOfContext()
        {
            // Keys are collected into a list first, because the dictionary cannot be changed while
            // it is being enumerated.
            var toRemove = cache.Where(kv => !kv.Value.InformationElement.InContext || kv.Value.InformationElement.IsEvent).Select(kv => kv.Key).ToList();
            foreach (var key in toRemove)
            {
                cache.Remove(key);
            }
        }

        private void PurgeProviders()
        {
            // The keys are read as a snapshot, and handlers replace or remove entries during the
            // loop. TryGetValue covers an entry that is gone by the time it is fetched.
            foreach (var key in invalidationActions.Keys)
            {
                InvalidationAction action;
                if (this.invalidationActions.TryGetValue(key, out action))
                {
                    action.Execute();
                }
            }
        }

        /// <summary>
        /// Pairs a cached contract with the tag it was stored under, which RemoveTag matches
        /// against.
        /// </summary>
        private class CacheItem
        {
            public CacheItem(InformationElementContract informationElement, string tag)
            {
                this.InformationElement = informationElement;
                this.Tag = tag;
            }

            public InformationElementContract InformationElement { get; private set; }

            public string Tag { get; private set; }
        }

        /// <summary>
        /// A queued step that calls its handler with its own identity and selector. The handler
        /// decides what the next step is.
        /// </summary>
        private class InvalidationAction
        {
            public InvalidationAction(Identity actionIdentity, Action<Identity, Predicate<KeyValuePair<Tuple<Identity, InformationElementIdentity>, CacheItem>>> handler, Predicate<KeyValuePair<Tuple<Identity, InformationElementIdentity>, CacheItem>> selector)
            {
                this.Identity = actionIdentity;
                this.Handler = handler;
                this.Selector = selector;
            }

            public void Execute()
            {
                this.Handler(this.Identity, this.Selector);
            }

            public Predicate<KeyValuePair<Tuple<Identity, InformationElementIdentity>, CacheItem>> Selector { get; private set; }

            public Action<Identity, Predicate<KeyValuePair<Tuple<Identity, InformationElementIdentity>, CacheItem>>> Handler { get; private set; }

            public Identity Identity { get; private set; }
        }

        /// <summary>
        /// Runs inside PurgeProviders while the cache lock is held. It marks the matching contracts
        /// invalid, then replaces itself under the same identity with a removal step, so the next
        /// master deletes them.
        /// </summary>
        private void InvalidateHandler(Identity invalidationIdentity, Predicate<KeyValuePair<Tuple<Identity, InformationElementIdentity>, CacheItem>> selector)
        {
            var items =
                this.cache.Where(item => selector(item))
                        .Select(item => item.Value);

            var nextAction = new InvalidationAction(invalidationIdentity, this.RemoveHandler, selector);
            foreach (var item in items)
            {
                item.InformationElement.Invalidate();
            }

            this.invalidationActions.AddOrUpdate(invalidationIdentity, i => nextAction, (i, o) => nextAction);
        }

        private void RemoveHandler(Identity invalidationIdentity, Predicate<KeyValuePair<Tuple<Identity, InformationElementIdentity>, CacheItem>> selector)
        {
            List<Tuple<Identity, InformationElementIdentity>> items;
            // Monitor locks are re-entrant, so this works when reached from CreateMasterContainer,
            // which already holds the lock.
            lock (this.syncObject)
            {
                items = this.cache.Where(item => selector(item)).Select(item => item.Key).ToList();
                foreach (var item in items)
                {
                    this.cache.Remove(item);
                }
            }

            InvalidationAction invalidationAction;
            // Dropping the action ends the removal, and UpdateCache then accepts contracts from
            // that provider again.
            this.invalidationActions.TryRemove(invalidationIdentity, out invalidationAction);
        }
    }
}
