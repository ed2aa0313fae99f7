/*
 * Turns a set of information element groups into live broker subscriptions and forwards incoming
 * elements to a caller callback after filtering. Start flattens every group's entries, keeps the
 * first entry per identity, and asks each entry's subscription factory for a token, routing
 * deliveries through OnInformationElement. Each delivered element must pass the predicate before
 * it reaches the callback, and any exception from either is traced and swallowed. Stop and
 * disposal both unsubscribe and clear the tokens, setting Active back to false.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Utilities;
using NORRIRA.Domain.Refinement;
using NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData;

namespace NORRIRA.Windows.Pinpoint.Common.Subscription
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    internal class SubscriptionManager : IDisposableImpl
    {
        private readonly ISubscriptionBroker broker;
        private readonly Action<InformationElement> onInformationElement;
        /// <summary>
        /// Kept as an enumerable and enumerated afresh each time subscriptions are set up.
        /// </summary>
        private readonly IEnumerable<IInformationElementGroup> subscriptionGroups;
        private readonly Predicate<InformationElement> shouldAddInformationElement;

        private readonly List<SubscriptionToken> tokens;

        public SubscriptionManager(ISubscriptionBroker broker,
                                   Predicate<InformationElement> shouldAddInformationElement,
                                   Action<InformationElement> onInformationElement,
                                   IEnumerable<IInformationElementGroup> subscriptionGroups)
        {
            this.broker = broker;
            this.shouldAddInformationElement = shouldAddInformationElement;
            this.onInformationElement = onInformationElement;
            this.subscriptionGroups = subscriptionGroups;

            tokens = new List<SubscriptionToken>();
        }

        public bool Active { get; private set; }

        internal void Start()
        {
            SetupSubscriptions();
        }

        internal void Stop()
        {
            CleanupSubscriptions();
        }

        protected override void OnDispose(bool disposing)
        {
            CleanupSubscriptions();
        }

        private void OnInformationElement(InformationElement ie)
        {
            // Catching here stops an exception from the predicate or the callback from propagating
            // back into the broker's delivery path; it is only written to the trace.
            try
            {
                if (shouldAddInformationElement(ie))
                {
                    onInformationElement(ie);
                }
            }
            catch (Exception e)
            {
                Tracer.Write(TraceCategory.PinpointUi, TraceEventType.Error, "Exception in OnInformationElement : {0}", e);
            }
        }

        private void SetupSubscriptions()
        {
            // DistinctBy keeps the first entry per identity. For example, WifiRssi registered
            // under two logical groups, or ApplicationLayerThroughputRxTcp registered by both the
            // WCDMA and Wi-Fi groups, yields a single subscription.
            foreach (var subscriptionInformationElement in subscriptionGroups.SelectMany(g => g.Entries).DistinctBy(g => g.Identity))
            {
                tokens.Add(subscriptionInformationElement.SubscriptionFactory(broker, OnInformationElement));
            }

            Active = true;
        }

        private void CleanupSubscriptions()
        {
            // Null tokens from a factory are stored but skipped here. Clearing the list afterwards
            // makes a second Stop or dispose do nothing.
            foreach (var token in tokens.Where(token => token != null))
            {
                token.Unsubscribe();
            }

            tokens.Clear();

            Active = false;
        }
    }
}
