// Stand-in for Prism 5's Microsoft.Practices.Prism.PubSubEvents (not served): an event aggregator whose events
// really hold subscriptions and call them on Publish, on the publisher's thread or through a captured context.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Microsoft.Practices.Prism.PubSubEvents
{
    /// <summary>Where a subscriber is called.</summary>
    public enum ThreadOption
    {
        PublisherThread,
        UIThread,
        BackgroundThread
    }

    /// <summary>Identifies one subscription of an event.</summary>
    public class SubscriptionToken : IEquatable<SubscriptionToken>, IDisposable
    {
        private readonly Guid token = Guid.NewGuid();
        private Action<SubscriptionToken> unsubscribe;

        public SubscriptionToken(Action<SubscriptionToken> unsubscribeAction)
        {
            unsubscribe = unsubscribeAction;
        }

        public bool Equals(SubscriptionToken other)
        {
            return other != null && token == other.token;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as SubscriptionToken);
        }

        public override int GetHashCode()
        {
            return token.GetHashCode();
        }

        public void Dispose()
        {
            var action = Interlocked.Exchange(ref unsubscribe, null);
            if (action != null)
            {
                action(this);
            }
        }
    }

    /// <summary>Base of all events held by an aggregator; keeps the list of subscriptions.</summary>
    public abstract class EventBase
    {
        private readonly List<Subscription> subscriptions = new List<Subscription>();

        /// <summary>Context that UIThread subscriptions are posted to; set by the aggregator that made the event.</summary>
        public SynchronizationContext SynchronizationContext { get; set; }

        /// <summary>The subscriptions that the event holds.</summary>
        protected ICollection<Subscription> Subscriptions
        {
            get { return subscriptions; }
        }

        protected internal sealed class Subscription
        {
            public SubscriptionToken Token;
            public Delegate Action;
            public Func<object, bool> Filter;
            public ThreadOption ThreadOption;
            public WeakReference Target;
            public System.Reflection.MethodInfo Method;
            public bool KeepAlive;
        }

        protected SubscriptionToken InternalSubscribe(Delegate action, ThreadOption threadOption, bool keepSubscriberReferenceAlive, Func<object, bool> filter)
        {
            if (action == null)
            {
                throw new ArgumentNullException("action");
            }
            var subscription = new Subscription
            {
                Action = keepSubscriberReferenceAlive || action.Target == null ? action : null,
                Target = action.Target == null ? null : new WeakReference(action.Target),
                Method = action.Method,
                KeepAlive = keepSubscriberReferenceAlive || action.Target == null,
                Filter = filter,
                ThreadOption = threadOption
            };
            subscription.Token = new SubscriptionToken(Unsubscribe);
            lock (subscriptions)
            {
                subscriptions.Add(subscription);
            }
            return subscription.Token;
        }

        protected void InternalPublish(object payload, params object[] arguments)
        {
            List<Subscription> current;
            lock (subscriptions)
            {
                subscriptions.RemoveAll(s => !s.KeepAlive && !s.Target.IsAlive);
                current = new List<Subscription>(subscriptions);
            }
            foreach (var subscription in current)
            {
                Delegate action = subscription.Action;
                if (action == null)
                {
                    object target = subscription.Target.Target;
                    if (target == null)
                    {
                        continue;
                    }
                    action = Delegate.CreateDelegate(DelegateType(subscription), target, subscription.Method);
                }
                if (subscription.Filter != null && !subscription.Filter(payload))
                {
                    continue;
                }
                Dispatch(subscription.ThreadOption, action, arguments);
            }
        }

        private static Type DelegateType(Subscription subscription)
        {
            var parameters = subscription.Method.GetParameters();
            return parameters.Length == 0 ? typeof(Action) : typeof(Action<>).MakeGenericType(parameters[0].ParameterType);
        }

        private void Dispatch(ThreadOption threadOption, Delegate action, object[] arguments)
        {
            switch (threadOption)
            {
                case ThreadOption.BackgroundThread:
                    ThreadPool.QueueUserWorkItem(_ => action.DynamicInvoke(arguments));
                    break;
                case ThreadOption.UIThread:
                    if (SynchronizationContext != null)
                    {
                        SynchronizationContext.Post(_ => action.DynamicInvoke(arguments), null);
                        break;
                    }
                    action.DynamicInvoke(arguments);
                    break;
                default:
                    action.DynamicInvoke(arguments);
                    break;
            }
        }

        public virtual void Unsubscribe(SubscriptionToken token)
        {
            lock (subscriptions)
            {
                subscriptions.RemoveAll(s => s.Token.Equals(token));
            }
        }

        public virtual bool Contains(SubscriptionToken token)
        {
            lock (subscriptions)
            {
                return subscriptions.Exists(s => s.Token.Equals(token));
            }
        }

        protected void InternalUnsubscribe(Delegate subscriber)
        {
            lock (subscriptions)
            {
                subscriptions.RemoveAll(s => s.Method == subscriber.Method &&
                    (s.Target == null ? subscriber.Target == null : ReferenceEquals(s.Target.Target, subscriber.Target)));
            }
        }

        protected bool InternalContains(Delegate subscriber)
        {
            lock (subscriptions)
            {
                return subscriptions.Exists(s => s.Method == subscriber.Method &&
                    (s.Target == null ? subscriber.Target == null : ReferenceEquals(s.Target.Target, subscriber.Target)));
            }
        }
    }

    /// <summary>An event whose subscribers get a payload of type <typeparamref name="TPayload"/>.</summary>
    public class PubSubEvent<TPayload> : EventBase
    {
        public SubscriptionToken Subscribe(Action<TPayload> action)
        {
            return Subscribe(action, ThreadOption.PublisherThread, false, null);
        }

        public SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption)
        {
            return Subscribe(action, threadOption, false, null);
        }

        public SubscriptionToken Subscribe(Action<TPayload> action, bool keepSubscriberReferenceAlive)
        {
            return Subscribe(action, ThreadOption.PublisherThread, keepSubscriberReferenceAlive, null);
        }

        public SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption, bool keepSubscriberReferenceAlive)
        {
            return Subscribe(action, threadOption, keepSubscriberReferenceAlive, null);
        }

        public virtual SubscriptionToken Subscribe(Action<TPayload> action, ThreadOption threadOption, bool keepSubscriberReferenceAlive, Predicate<TPayload> filter)
        {
            Func<object, bool> test = null;
            if (filter != null)
            {
                test = payload => filter((TPayload)payload);
            }
            return InternalSubscribe(action, threadOption, keepSubscriberReferenceAlive, test);
        }

        public virtual void Publish(TPayload payload)
        {
            InternalPublish(payload, payload);
        }

        public virtual void Unsubscribe(Action<TPayload> subscriber)
        {
            InternalUnsubscribe(subscriber);
        }

        public virtual bool Contains(Action<TPayload> subscriber)
        {
            return InternalContains(subscriber);
        }
    }

    /// <summary>An event without payload.</summary>
    public class PubSubEvent : EventBase
    {
        public SubscriptionToken Subscribe(Action action)
        {
            return Subscribe(action, ThreadOption.PublisherThread, false);
        }

        public SubscriptionToken Subscribe(Action action, ThreadOption threadOption)
        {
            return Subscribe(action, threadOption, false);
        }

        public virtual SubscriptionToken Subscribe(Action action, ThreadOption threadOption, bool keepSubscriberReferenceAlive)
        {
            return InternalSubscribe(action, threadOption, keepSubscriberReferenceAlive, null);
        }

        public virtual void Publish()
        {
            InternalPublish(null);
        }

        public virtual void Unsubscribe(Action subscriber)
        {
            InternalUnsubscribe(subscriber);
        }
    }

    /// <summary>Hands out one instance of each event type.</summary>
    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }

    /// <summary>Keeps one instance per event type; UIThread subscribers run on the context of the thread that made the aggregator.</summary>
    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, EventBase> events = new Dictionary<Type, EventBase>();
        private readonly SynchronizationContext context = SynchronizationContext.Current;

        public TEventType GetEvent<TEventType>() where TEventType : EventBase, new()
        {
            lock (events)
            {
                EventBase existing;
                if (!events.TryGetValue(typeof(TEventType), out existing))
                {
                    existing = new TEventType { SynchronizationContext = context };
                    events[typeof(TEventType)] = existing;
                }
                return (TEventType)existing;
            }
        }
    }
}
