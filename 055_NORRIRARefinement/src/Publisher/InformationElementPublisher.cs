/*
 * Publishes information elements on two channels: a Reactive subject for IObservable subscribers
 * and an event aggregator owned by this instance for typed change events. Publish forwards only
 * elements derived from InformationElementBase: it pushes the element to the subject, then hands
 * this publisher to the element's own Publish. The subscription broker takes the same aggregator
 * through GetEventAggregator, so its presenters listen where InternalPublish raises events.
 */
using System;
using System.Reactive.Subjects;

using Microsoft.Practices.Prism.PubSubEvents;

using NORRIRA.Core;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.Refinement;

using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.Refinement.Publisher
{
    /// <summary>
    /// Implementation of the information element publisher via Reactive framework
    /// </summary>
    public class InformationElementPublisher : IDisposableImpl, IInformationElementPublisher, IObservable<NORRIRA.Domain.Refinement.InformationElement>
    {
        /// <summary>
        /// Created once per publisher and handed out by reference, so every broker built on this
        /// publisher shares it.
        /// </summary>
        private IEventAggregator eventAggregator;

        private readonly Subject<NORRIRA.Domain.Refinement.InformationElement> subject;

        public InformationElementPublisher()
        {
            eventAggregator = new ConcurrentEventAggregator();
            subject = new Subject<NORRIRA.Domain.Refinement.InformationElement>();
        }

        #region Implementation of IObservable

        public IDisposable Subscribe(IObserver<NORRIRA.Domain.Refinement.InformationElement> observer)
        {
            return subject.Subscribe(observer);
        }

        #endregion

        #region Implementation of IInformationElementPublisher

        /// <summary>
        /// Publishes an information element event
        /// </summary>
        /// <param name="item">information element</param>
        public void Publish(NORRIRA.Domain.Refinement.InformationElement item)
        {
            var baseIe = item as InformationElementBase;
            // Elements not derived from InformationElementBase are dropped silently: neither
            // observers nor aggregator subscribers see them.
            if (baseIe == null) return;

            // Observers see the element before the element's own Publish runs.
            subject.OnNext(item);
            baseIe.Publish(this);            
        }
        #endregion

        #region Implementation of ISubscriptionBroker

        internal IEventAggregator GetEventAggregator()
        {
            return eventAggregator;
        }

        internal void InternalPublish<TInformationElement>(TInformationElement item) where TInformationElement : NORRIRA.Domain.Refinement.InformationElement
        {
            // The event type is closed over TInformationElement, and the aggregator keeps one
            // event per type, so only subscribers of exactly that generic argument receive the
            // item.
            eventAggregator.GetEvent<InformationElementChangeEvent<TInformationElement>>().Publish(item);
        }

        #endregion

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // The subject is released only on explicit disposal, not from a finalizer.
                subject.Dispose();
            }
        }
    }
}
