/*
 * Routes user-defined events from the broker to subscribed handlers through one broker
 * registration that all subscriptions share. Subscribe makes that registration when the first
 * subscription arrives, stores a Subscription keyed by a fresh identity, and returns it as the
 * disposable handle. Disposing the handle removes it, and when none remain the registration is
 * dropped under the same lock. OnEventAvailable, the broker callback, passes each event to every
 * subscription whose event and provider instance match it.
 */
namespace NORRIRA.ServiceControl.Runtime
{
    using System;
    using System.Collections.Concurrent;
    using System.Linq;

    using Core;

    using Domain.Components;
    using Domain.Refinement;

    using IdentityRepository;

    internal class BrokerEventAggregator
    {
        private readonly IBroker broker;
        private readonly ILiveLabelManager labelManager;
        /// <summary>
        /// Identity.Empty means no broker registration exists; only Subscribe and Unsubscribe
        /// change it, both under brokerLock.
        /// </summary>
        private Identity subscriptionId;
        private readonly object brokerLock;
        /// <summary>
        /// Keys are new identities per Subscription, so subscribing the same event and label twice
        /// gives two entries and the handler runs twice for each event.
        /// </summary>
        private readonly ConcurrentDictionary<Identity, Subscription> subscriptions;

        public BrokerEventAggregator(ILiveLabelManager labelManager, IBroker broker)
        {
            this.broker = broker;
            this.labelManager = labelManager;
            this.subscriptionId = Identity.Empty;
            this.brokerLock = new object();
            this.subscriptions = new ConcurrentDictionary<Identity, Subscription>();
        }

        /// <summary>
        /// Returns null for any id that is not a user-defined event, and EventAggregator filters
        /// those nulls out.
        /// </summary>
        public IDisposable Subscribe(InformationElementIdentity id, DataModel.Label label, Action<InformationElementIdentity, DataModel.UtcTime> handler)
        {
            if (InformationElementIdentityInterval.IsUserDefinedEvent(id))
            {
                // The registration test and the add run under the lock shared with Unsubscribe, so
                // two threads never register twice and the registration is not dropped meanwhile.
                lock (this.brokerLock)
                {
                    if (this.subscriptionId == Identity.Empty)
                    {
                        this.subscriptionId = this.broker.Register(DataModel.Label.Empty, EvaluatorType.None, this.OnEventAvailable);
                    }

                    // The provider instance is resolved from the label once here and stored;
                    // OnEventAvailable compares events against this stored value.
                    var subscription = new Subscription(this, id, this.labelManager.GetProviderIdentity(label).ProviderInstanceIdentity, handler);
                    // The key was just generated, so this always adds and the update delegate is
                    // not expected to run.
                    this.subscriptions.AddOrUpdate(subscription.SubscriptionIdentity, subscription, (identity, subscription1) => subscription);
                    return subscription;
                }
            }

            return null;
        }

        public Identity SubscriptionIdentity
        {
            get
            {
                return this.subscriptionId;
            }
        }

        private void OnEventAvailable(object sender, BrokerEventArgs args)
        {
            var ie = args as EventBrokerEventArgs;
            // Handlers are copied into a list before any runs, so a handler that disposes its own
            // subscription still finishes this round unchanged.
            var actions = this.subscriptions.Values.Where(sub => sub.Event == ie.Identity && sub.ProviderInstanceIdentity == ie.ProviderInstanceIdentity.ProviderInstanceIdentity).Select(sub => sub.Handler).ToList();
            actions.ForEach(a => a(ie.Identity, ie.UtcTime));
        }

        private void Unsubscribe(Subscription subscription)
        {
            Subscription subscription2;
            this.subscriptions.TryRemove(subscription.SubscriptionIdentity, out subscription2);
            // The count is tested first without the lock so most removals skip locking, then
            // tested again under the lock because a concurrent Subscribe may have added an entry
            // in between.
            if (this.subscriptions.Count == 0)
            {
                lock (this.brokerLock)
                {
                    if (this.subscriptions.Count == 0)
                    {
                        this.broker.Unregister(this.subscriptionId);
                        this.subscriptionId = Identity.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Disposable handle returned by Subscribe; only the disposing path calls back to
        /// unregister.
        /// </summary>
        private class Subscription : IDisposableImpl
        {
            private readonly BrokerEventAggregator aggregator;

            public Subscription(BrokerEventAggregator aggregator, InformationElementIdentity eventId, Identity providerInstanceIdentity, Action<InformationElementIdentity, DataModel.UtcTime> handler)
            {
                this.aggregator = aggregator;
                this.Event = eventId;
                this.ProviderInstanceIdentity = providerInstanceIdentity;
                this.Handler = handler;
                this.SubscriptionIdentity = Identity.NewIdentity();
            }

            protected override void OnDispose(bool disposing)
            {
                if (disposing)
                {
                    this.aggregator.Unsubscribe(this);
                }
            }

            public Identity SubscriptionIdentity { get; private set; }

            public Identity ProviderInstanceIdentity { get; private set; }

            public InformationElementIdentity Event { get; private set; }

            public Action<InformationElementIdentity, DataModel.UtcTime> Handler { get; private set; }
        }
    }
}
