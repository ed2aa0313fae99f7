/*
 * Holds one registration of a group: the element identity, the logical group it fills, its sharing
 * mode and a function that subscribes a callback to that element type on a broker.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Subscription;

namespace NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    public class InformationElementGroupEntry
    {
        internal InformationElementGroupEntry(InformationElementIdentity informationElementIdentity, InformationElementLogicalGroup logicalGroup, SharingMode sharingMode, Func<ISubscriptionBroker, Action<InformationElement>, SubscriptionToken> subscriptionFactory)
        {
            Identity = informationElementIdentity;
            LogicalGroup = logicalGroup;
            SharingMode = sharingMode;
            SubscriptionFactory = subscriptionFactory;
        }

        internal InformationElementLogicalGroup LogicalGroup
        {
            get; private set;
        }

        internal InformationElementIdentity Identity
        {
            get; private set;
        }

        internal SharingMode SharingMode
        {
            get; private set;
        }

        internal Func<ISubscriptionBroker, Action<InformationElement>, SubscriptionToken> SubscriptionFactory
        {
            get; private set;
        }

        /// <summary>
        /// Returns the generic method CreateSubscription&lt;T&gt; as a delegate. T is fixed now,
        /// while the broker and the callback are supplied later when the factory is invoked.
        /// </summary>
        internal static Func<ISubscriptionBroker, Action<InformationElement>, SubscriptionToken> CreateSubscriptionFactory<T>() where T : InformationElement 
        {
            return CreateSubscription<T>;
        }

        /// <summary>
        /// Wraps the untyped callback in an InformationElementView&lt;T&gt;, subscribes that view
        /// for T and hands back the token the broker returns.
        /// </summary>
        private static SubscriptionToken CreateSubscription<T>(ISubscriptionBroker broker, Action<InformationElement> action) where T : InformationElement
        {
            InformationElementView view = new InformationElementView<T>(action);
            return broker.Subscribe<T>(view);
        }
    }
}
