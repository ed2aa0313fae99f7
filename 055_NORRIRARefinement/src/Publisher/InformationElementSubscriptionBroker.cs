using System;
using Microsoft.Practices.Prism.PubSubEvents;
using NORRIRA.DataModel;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Publisher
{
    /// <summary>
    /// Information element subscription broker implementation
    /// </summary>
    public class InformationElementSubscriptionBroker : ISubscriptionBroker
    {
        private IEventAggregator m_eventAgg;

        public InformationElementSubscriptionBroker(IInformationElementPublisher publisher)
        {            
            var ieBroker = publisher as InformationElementPublisher;
            if (ieBroker != null)
                m_eventAgg = ieBroker.GetEventAggregator();
            else
                m_eventAgg = new ConcurrentEventAggregator();
        }

        #region Implementation of ISubscriptionBroker

        /// <summary>
        /// Registers for event subscription
        /// </summary>
        /// <typeparam name="TIe">Information type to subscribe on</typeparam>
        /// <param name="view">view on which to draw the information</param>
        /// <returns></returns>
        public NORRIRA.Domain.Refinement.SubscriptionToken Subscribe<TIe>(InformationElementView view) where TIe : NORRIRA.Domain.Refinement.InformationElement
        {
            var subscriber = new InformationElementAnyPresenter<TIe>(view, m_eventAgg);

            subscriber.Subscribe();

            return subscriber;
        }

        /// <summary>
        /// Registers for an event subscription by the way of the providers identity
        /// </summary>
        /// <typeparam name="TIe">Information type to subscribe on</typeparam>
        /// <param name="view">view on which to draw the information</param>
        /// <param name="providerInstanceIdentity">provider's identity who publishes the event</param>
        /// <returns></returns>
        public NORRIRA.Domain.Refinement.SubscriptionToken Subscribe<TIe>(InformationElementView view, ProviderCompoundIdentity providerInstanceIdentity) where TIe : NORRIRA.Domain.Refinement.InformationElement
        {
            var subscriber = new InformationElementIdentityPresenter<TIe>(view, providerInstanceIdentity, m_eventAgg);

            subscriber.Subscribe();

            return subscriber;
        }

        /// <summary>
        /// Registers for a subscription based on the events provider's label
        /// </summary>
        /// <typeparam name="TIe">Information type to subscribe on</typeparam>
        /// <param name="view">view on which to draw the information</param>
        /// <param name="providerLabel">label of the provider that publishes the event</param>
        /// <returns></returns>
        public NORRIRA.Domain.Refinement.SubscriptionToken Subscribe<TIe>(InformationElementView view, Label providerLabel) where TIe : NORRIRA.Domain.Refinement.InformationElement
        {
            var subscriber = new InformationElementLabelPresenter<TIe>(view, providerLabel, m_eventAgg);

            subscriber.Subscribe();

            return subscriber;
        }

        #endregion
    }
}
