/*
 * Keeps at most one container publisher per identity in a concurrent dictionary. A publisher is
 * created through the Unity container for the configured publisher type on first request, and
 * NewPublisher is raised. RemovePublisher raises PublisherRemoved before removing and disposing
 * the entry. Disposing the manager disposes every stored publisher and clears the map without
 * raising PublisherRemoved.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.Core;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Publisher
{
    public class ContainerPublisherManager : IDisposableImpl, IContainerPublisherManager
    {

        #region Instance Fields

            private readonly ConcurrentDictionary<Identity, IContainerPublisher> publishers;
            protected ContainerPublisherManager(PublisherType type, IUnityContainer container)
            {
                // Empty handlers let the events be raised without null checks.
                NewPublisher = (s, e) => { };
                PublisherRemoved = (s, e) => { };
                publishers = new ConcurrentDictionary<Identity, IContainerPublisher>();
                publisherType = type;
                this.container = container;
            }

            private readonly PublisherType publisherType;
            private readonly IUnityContainer container;
        #endregion


        #region IContainerPublisherManager Members


            /// <summary>
            /// Returns a snapshot list, so later additions or removals do not change it.
            /// </summary>
            public IList<IContainerPublisher> Publishers
            {
                get
                {
                    return publishers.Values.ToList();
                }
            }

            public IContainerPublisher GetPublisher(Identity identity)
            {
                IContainerPublisher publisher;

                // Lookup any publisher
                if (!publishers.TryGetValue(identity, out publisher))
                {
                    // Create a new one if not found for the type
                    publisher = container.ResolveContainerPublisher(publisherType, identity);
                    // If another thread stored a publisher for this identity first, TryAdd fails
                    // and no event is raised. This call then returns the instance it resolved
                    // itself, not the stored one.
                    if (publishers.TryAdd(identity, publisher))
                    {
                        NewPublisher(this, new ContainerPublisherManagerEventArgs(identity));
                    }
                }

                return publisher;
            }

            public event EventHandler<ContainerPublisherManagerEventArgs> NewPublisher;

            public event EventHandler<ContainerPublisherManagerEventArgs> PublisherRemoved;
        #endregion

        protected void RemovePublisher(Identity identity)
        {
            IContainerPublisher publisher;
            // The event fires while the publisher is still in the map, so handlers can still look
            // it up.
            if (publishers.TryGetValue(identity, out publisher))
                PublisherRemoved(this, new ContainerPublisherManagerEventArgs(identity));
            if (!publishers.TryRemove(identity, out publisher))
                return;
            // Only publishers that implement IDisposable are disposed. The rest are just dropped.
            var d = publisher as IDisposable;
            if (d != null)
            {
                d.Dispose();
            }
        }

        protected override void OnDispose(bool disposing)
        {
            if (!disposing) return;
            
            // The lambda parameter named container is each stored publisher, not the Unity
            // container field.
            var disposables = publishers.Values.Where(container => container is IDisposable).Select(container => container as IDisposable);

            foreach (var disp in disposables)
            { 
                disp.Dispose();
            }
            
            publishers.Clear();
        }
    }
}
