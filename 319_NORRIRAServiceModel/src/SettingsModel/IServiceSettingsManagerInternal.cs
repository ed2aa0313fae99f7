using NORRIRA.Domain.ServiceModel;
using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.ServiceModel.SettingsModel
{
    /// <summary>
    /// Represents an internal ServiceSettingsManager, containing internal methods for convenience.
    /// </summary>
    /// <remarks>
    /// This interface is needed to manage <see cref="IServiceSettings"/> types internally in a loosely couples structure.
    /// </remarks>
    interface IServiceSettingsManagerInternal : IServiceSettingsSetSerialization, IServiceSettingsManager
    {
        /// <summary>
        /// Gets the internal type that represents all the implementors of <see cref="IServiceSettings"/>.
        /// </summary>
        Type SettingsBaseType { get; }

        /// <summary>
        /// Registers a service settings type.
        /// </summary>
        /// <param name="serviceIdentity">Identification of service via ServiceType and InstanceIdentity</param>
        /// <param name="type">The type of settings to register</param>
        void RegisterSettings(ServiceIdentity serviceIdentity, Type type);

        /// <summary>
        /// Registers a service settings type.
        /// </summary>
        /// <typeparam name="TSettings">The type of the settings to register.</typeparam>
        /// <param name="serviceIdentity">Identification of service via ServiceType and InstanceIdentity</param>
        void RegisterSettings<TSettings>(ServiceIdentity serviceIdentity) where TSettings : IServiceSettings;

        /// <summary>
        /// Registers a service settings type.
        /// </summary>
        /// <param name="attribute">TypeAttribute containing information about settings type </param>
        void RegisterSettings(ServiceAttribute attribute);

        /// <summary>
        /// Indicates whether the service settings manager has settings for the service with the given service type and instance identity.
        /// </summary>
        /// <param name="serviceIdentity">Identification of service via ServiceType and InstanceIdentity</param>
        /// <returns>true, if there are settings available, false if not</returns>
        bool HasSettingsForService(ServiceIdentity serviceIdentity);

        /// <summary>
        /// Resolves all instances of <see cref="IServiceSettingsConverter"/> loosely coupled from this instance to prevent recursion during DI.
        /// </summary>
        /// <returns>Returns the resolved instances of <see cref="IServiceSettingsConverter"/></returns>
        IEnumerable<IServiceSettingsConverter> ResolveConverters();

        /// <summary>
        /// Triggers the ServiceSettingsManager to reload its properties for the given shared base class type.
        /// </summary>
        /// <param name="settingsBaseType">Type of the settings base class.</param>
        void TriggerReload(Type settingsBaseType);
    }
}
