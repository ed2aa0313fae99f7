using System;

namespace NORRIRA.ServiceModel.SettingsModel
{
    /// <summary>
    /// Represents a factory for a service settings instance. This allows all ServiceSettings to be created using
    /// the <see cref="IServiceSettingsConverter{TSettingsParameters}"/> of the given <see cref="ServiceAttribute"/>.
    /// </summary>
    interface IServiceSettingsFactory
    {
        /// <summary>
        /// Creates the service settings instance.
        /// </summary>
        /// <returns>Returns the created instance</returns>
        BaseServiceSettingsFacade CreateFacade();


        /// <summary>
        /// Gets the type of the service settings converter.
        /// </summary>
        Type ConverterType { get; }
    }
}
