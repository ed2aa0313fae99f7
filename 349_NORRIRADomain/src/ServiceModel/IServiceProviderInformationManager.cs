using System;
using System.Collections.Generic;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// Interface for a service provider informations manager.
    /// </summary>
    public interface IServiceProviderInformationManager
    {
        /// <summary>
        /// Gets all information objects for service providers.
        /// </summary>
        IServiceProviderInformation GetServiceProviderInformation(ProviderCompoundIdentity identity);

        /// <summary>
        /// Gets the information about all service providers in the system.
        /// </summary>
        IEnumerable<IServiceProviderInformation> ServiceProviderInformations { get; }

        /// <summary>
        /// Informs that a service provider has been attached to the system and
        /// can be physically examined for information regarding supported components.
        /// </summary>
        event EventHandler<ServiceProviderInformationEventArgs> ProviderInformationAttached;

        /// <summary>
        /// Informs that a service provider has been detached from the system and therefore is no
        /// longer being examined for supported component status.
        /// </summary>
        event EventHandler<ServiceProviderInformationEventArgs> ProviderInformationDetached;
    }

}
