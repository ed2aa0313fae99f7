/*
 * Service provider as the Domain Layer sees it: callers attach a callback for single elements or
 * for lists, activate and deactivate it, and query its services, labels, identities, events and
 * elements. IRoute and IRouteReader list these providers, and IPostProcessingLabelManager assigns
 * labels to them.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Route
{
    /// <summary>
    /// Represents an actual service provider, independent of type,
    /// designates a service provider in the Domain Layer
    /// </summary>
    public interface IServiceProviderInformation
    {
        /// <summary>
        /// The callback takes one element per call; AttachToList takes a callback that receives
        /// lists.
        /// </summary>
        void Attach(Action<IIdentifiable> action);

        void AttachToList(Action<IList<IIdentifiable>> action);

        void Detach();

        bool HasService(ServiceIdentity serviceIdentity);

        /// <summary>
        /// May return several ServiceInformation entries for one service identity.
        /// </summary>
        IEnumerable<ServiceInformation> GetService(ServiceIdentity serviceIdentity);

        UtcTime AttachTime { get; }

        UtcTime DetachTime { get; }

        void Activate();

        void Deactivate();

        Label Label { get; }

        Label OriginalLabel { get; }

        ServiceProviderType ServiceProviderType { get; }

        IEnumerable<Enum> Categories { get; }

        IEnumerable<Property> Properties { get; }

        IEnumerable<DataModel.Event> Events { get; }

        IEnumerable<IIdentifiable> Elements { get; }

        Identity InstanceIdentity { get; }

        UniqueIdentity Model { get; }

        FamilyIdentity Family { get; }

        Identity RouteIdentity { get; }

        ProviderCompoundIdentity CompoundIdentity { get; }

        string RecurringIdentity { get; }

        IEnumerable<IServiceProviderChannelInformation> ServiceProviderChannels { get; }

        IEnumerable<ServiceInformation> Services { get; }

        IEnumerable<ProducerIdentity> ProducerIdentities { get; }

        bool IsActive { get; }

        int ElementCount { get; }

        /// <summary>
        /// The only settable member of this interface.
        /// </summary>
        Identity ServerInstanceIdentity { get; set; }
    }
}
