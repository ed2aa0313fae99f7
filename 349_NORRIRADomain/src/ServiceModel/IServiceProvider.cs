using System;
using System.Collections.Generic;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// Interface for all Service Provider objects.
    /// </summary>
    public interface IServiceProvider : ISettingsConfigurable<PersistentSettingsBase>
    {
        /// <summary>
        /// Attaches to a source channel.
        /// </summary>
        /// <param name="channelDescriptor">Channel to attach to.</param>
        /// <param name="messageSink">Sink for messages from channel.</param>
        /// <returns>Identity of attachment.</returns>
        Identity AttachChannel(ChannelDescriptor channelDescriptor, Action<IIdentifiable> messageSink);

        /// <summary>
        /// Detaches from a source channel.
        /// </summary>
        /// <param name="attachIdentity">Identity of attachment.</param>
        void DetachChannel(Identity attachIdentity);

        /// <summary>
        /// Detaches from all source channels.
        /// </summary>
        void DetachAllChannels();

        /// <summary>
        /// Gets the service provider label (Unique user name).
        /// </summary>
        Label Label { get; }

        /// <summary>
        /// Gets all the channels currently in use by this provider.
        /// </summary>
        IDictionary<Identity, Channel> Channels { get; }

        /// <summary>
        /// Event Thrown when a channel's state has changed.
        /// </summary>
        event EventHandler<ChannelStateEventArgs> ChannelStateChanged;

        /// <summary>
        /// Gets the type of service provider.
        /// </summary>
        /// <value>
        /// The type of service provider.
        /// </value>
        ServiceProviderType ServiceProviderType { get; }

        /// <summary>
        /// Gets a value indicating whether this <see cref="ServiceProviderSupplier"/> is active.
        /// </summary>
        /// <value>
        /// <c>true</c> if active; otherwise, <c>false</c>.
        /// </value>
        bool Active { get; }

        /// <summary>
        /// Initializes the provider.
        /// </summary>
        void InitializeProvider(IServiceProviderManager providerManager, ILiveLabelManager labelManager, IMessageIdentificationManager messageIdentificationManager, IDataReductionManager dataReductionManager);

        /// <summary>
        /// List of all Services offered by the Service Provider.
        /// </summary>
        IList<IService> Services { get; }

        /// <summary>
        /// Gets a service or services by identity
        /// </summary>
        /// <param name="identity">The service identity.</param>
        IList<IService> GetService(ServiceIdentity identity);

        /// <summary>
        /// Determines whether service identity is available in the service provider.
        /// </summary>
        /// <param name="identity">The service identity.</param>
        bool HasService(ServiceIdentity identity);

        /// <summary>
        /// The immutable service provider descriptor.
        /// </summary>
        ServiceProviderDescriptor ProviderDescriptor { get; }
        /// <summary>
        /// List of additions offered by the Service Provider.
        /// </summary>
        IList<IAddition> Additions { get; }
        /// <summary>
        /// Gets the additions offered for the given type. It returns a list, as GetService does for
        /// a service identity, so more than one addition can answer to one type. Additions that
        /// implement IPrioritizedAddition carry an AdditionPriority from Lowest = 10000 to Highest
        /// = 200000. None = 0 ranks below Lowest when the values are compared as numbers.
        /// </summary>
        IList<IAddition> GetAddition(Type type);
        /// <summary>
        /// Tells whether this provider offers an addition of the given type, the counterpart of
        /// HasService for services. Checking it first avoids going through GetAddition when the
        /// provider has no addition of that type.
        /// </summary>
        bool HasAddition(Type type);
    }
}
