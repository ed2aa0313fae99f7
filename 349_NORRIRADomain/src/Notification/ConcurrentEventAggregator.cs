/*
 * Event aggregator that keeps one event instance per event type in a concurrent dictionary and
 * creates it on first request, so every caller asking for the same type shares one instance.
 */
using System;
using System.Collections.Concurrent;
using Microsoft.Practices.Prism.PubSubEvents;

namespace NORRIRA.Domain.Notification
{
    public class ConcurrentEventAggregator : IEventAggregator
    {
        private readonly ConcurrentDictionary<Type, EventBase> events;

        public ConcurrentEventAggregator()
        {
            events = new ConcurrentDictionary<Type, EventBase>();
        }

        public TEventType GetEvent<TEventType>() where TEventType : EventBase, new()
        {
            return (TEventType)events.GetOrAdd(typeof(TEventType), type => new TEventType());
        }
    }
}
