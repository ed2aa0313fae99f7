/*
 * Publishes change items that carry an index into a cache rather than the element itself, so
 * subscribers read the element back through the item. The cache is chosen on the first publish:
 * the element's own Cache if it has the matching type, otherwise a private cache with threshold 1.
 * That cache is cleared when the last subscriber unsubscribes.
 */
using System;
using Microsoft.Practices.Prism.PubSubEvents;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Publisher
{
    /// <summary>
    /// The information element change event.
    /// </summary>
    internal class InformationElementChangeEvent<T> : PubSubEvent<InformationElementChangeItem<T>>
        where T : Domain.Refinement.InformationElement
    {
        private InformationElementCache<T> m_cache;

        #region Methods
        public void Publish(T ie)
        {
            // With no subscribers the element is neither stored nor published.
            if (Subscriptions.Count == 0)
            {
                return;
            }

            if (null == m_cache)
            {
                m_cache = ie.Cache as InformationElementCache<T>;
                if (null == m_cache)
                {
                    // A threshold of 1 and no history keeps at most two elements.
                    m_cache = new InformationElementCache<T>(1, null);
                }
            }

            // The index returned by SetValue lets the item fetch this exact element later.
            Publish(new InformationElementChangeItem<T>(ie.UtcTime, m_cache.SetValue(ie), ie.ProviderInstanceIdentity, m_cache));
        }

        public override void Unsubscribe(Action<InformationElementChangeItem<T>> subscriber)
        {
            base.Unsubscribe(subscriber);

            // Clearing empties the list and restarts its indices.
            if (Subscriptions.Count == 0 && null != m_cache)
            {
                m_cache.Clear();
            }
        }
        #endregion
    }
}
