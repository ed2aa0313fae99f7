using System.Collections.Generic;
using NORRIRA.Configuration.SettingsModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// Interface for a service parameters manager.
    /// </summary>
    public interface IServiceSettingsManager
    {
        /// <summary>
        /// Gets the service parameters by service type.
        /// </summary>
        /// <param name="serviceIdentity">The service identity.</param>
        /// <param name="supportedValuesProvider">The supported values provider.</param>
        IEnumerable<IServiceSettings> GetSettings(ServiceIdentity serviceIdentity, ISettingsValueProvider supportedValuesProvider = null);
        /// <summary>
        /// Gets the service parameters of the specified type.
        /// </summary>
        /// <typeparam name="TSettings">Type of service parameters descriptions to return.</typeparam>
        /// <param name="supportedValuesProvider">The supported values provider.</param>
        /// <returns><see cref="IEnumerable{IServiceSettings}"/>.</returns>
        IEnumerable<IServiceSettings> GetSettings<TSettings>(ISettingsValueProvider supportedValuesProvider = null) where TSettings : IServiceSettings;
        /// <summary>
        /// Gets the service parameters of the specified type.
        /// </summary>
        /// <param name="settingsType">Type of service parameters descriptions to return.</param>
        /// <param name="supportedValuesProvider">The supported values provider.</param>
        IEnumerable<IServiceSettings> GetSettings(System.Type settingsType, ISettingsValueProvider supportedValuesProvider = null);
        /// <summary>
        /// Get all the service property sets known.
        /// </summary>
        IEnumerable<IServiceSettings> AllSettings { get; }
    }
}
