/*
 * Holds the list of container publishers, finds one by identity, and announces added and removed
 * publishers through two events.
 */
using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Refinement
{
    public interface IContainerPublisherManager
    {
        IList<IContainerPublisher> Publishers { get; }

        IContainerPublisher GetPublisher(Identity identity);

        event EventHandler<ContainerPublisherManagerEventArgs> NewPublisher;

        event EventHandler<ContainerPublisherManagerEventArgs> PublisherRemoved;

    }
}
