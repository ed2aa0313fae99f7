using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// Interface for a service manager.
    /// </summary>
    public interface IServiceManager
    {
        /// <summary>
        /// Gets the service identities for all known services.
        /// </summary>
        IEnumerable<ServiceIdentity> ServiceIdentities { get; }

        /// <summary>
        /// Gets the name of the service.
        /// </summary>
        /// <param name="serviceIdentity">The service identity.</param>
        string GetServiceName(ServiceIdentity serviceIdentity);

        /// <summary>
        /// Gets the service description.
        /// </summary>
        /// <param name="serviceIdentity">The service identity.</param>
        string GetServiceDescription(ServiceIdentity serviceIdentity);

        /// <summary>
        /// Gets the type of service for the specified service identity.
        /// </summary>
        /// <param name="serviceIdentity">The service identity.</param>
        Type GetServiceType(ServiceIdentity serviceIdentity);

        /// <summary>
        /// Gets the service settings manager.
        /// </summary>
        IServiceSettingsManager SettingsManager { get; }

        /// <summary>
        /// Gets the service category.
        /// </summary>
        /// <remarks>Used to export all services of the specified category with one call to properties.</remarks>
        ServiceCategories GetServiceCategories(ServiceIdentity serviceIdentity);
    }
}
