/*
 * Combines the two aggregators so that one condition can cover both stream events and broker
 * events. For every label and event pair in an activity condition it tries the information-element
 * aggregator first and falls back to the broker aggregator. It keeps only the subscriptions that
 * were created. The caller owns the returned disposables and ends delivery by disposing them.
 */
namespace NORRIRA.ServiceControl.Runtime
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Domain.Components;
    using Domain.Refinement;
    using IdentityRepository;

    internal class EventAggregator
    {
        private readonly BrokerEventAggregator brokerAggregator;
        private readonly InformationElementEventAggregator informationElementAggregator;

        public EventAggregator(IBroker broker, ILiveLabelManager labelManager, IObservable<InformationElement> informationElementObservable)
        {
            this.brokerAggregator = new BrokerEventAggregator(labelManager, broker);
            this.informationElementAggregator = new InformationElementEventAggregator(labelManager, informationElementObservable);
        }

        public List<IDisposable> Subscribe(Conditions.EventActivityCondition condition, Action<InformationElementIdentity, DataModel.UtcTime> handler)
        {
            // Cross product of labels and events: 2 labels and 3 events give 6 attempts, and pairs
            // neither aggregator accepts are dropped, so the list may be empty.
            return condition.Labels.SelectMany(eq => condition.Events, (eq, ev) => this.AddSubscription(ev, eq, handler)).Where(sub => sub != null).ToList();
        }

        private IDisposable AddSubscription(InformationElementIdentity ev, DataModel.Label eq, Action<InformationElementIdentity, DataModel.UtcTime> handler)
        {
            // The two aggregators accept disjoint ids, non-user-defined events versus user-defined
            // events, so at most one creates a subscription.
            return this.informationElementAggregator.Subscribe(ev, eq, handler) ?? this.brokerAggregator.Subscribe(ev, eq, handler);
        }
    }
}
