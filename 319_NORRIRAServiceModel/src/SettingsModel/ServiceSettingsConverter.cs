namespace NORRIRA.ServiceModel.SettingsModel
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Threading;

    using NORRIRA.Configuration.SettingsModel;
    using NORRIRA.Domain.ServiceModel;

    /// <summary>
    /// Represents a base class for creation of typed settings converters.
    /// </summary>
    /// <typeparam name="TSettings"></typeparam>
    /// <typeparam name="TSettingsParameters"></typeparam>
    /// <remarks>
    /// Derrived classes must contain default constructor not to be a base type for the convert.
    /// </remarks>
    public abstract class ServiceSettingsConverter<TSettings, TSettingsParameters> : IServiceSettingsConverter<TSettingsParameters>, IServiceSettingsConverter
        where TSettings : BaseServiceSettings<TSettingsParameters>
        where TSettingsParameters : BaseServiceSettingsParameters
    {
        private readonly IServiceSettingsManager serviceSettingsManager;

        /// <summary>
        /// Initializes the converter that adds its sets to the settings that <paramref name="serviceSettingsManager"/> holds.
        /// </summary>
        protected ServiceSettingsConverter(IServiceSettingsManager serviceSettingsManager)
        {
            this.serviceSettingsManager = serviceSettingsManager;
        }

        /// <summary>
        /// When implemented in a derrived class defines the type of the source type.
        /// </summary>
        /// <remarks>
        /// The value must not be <c>null</c> and must <see cref="string.Trim"/> to simple <c>string.Empty</c>.
        /// </remarks>
        public abstract string SourceSettingsType { get; }

        BaseServiceSettingsParameters IServiceSettingsConverter.ToParameters(Dictionary<string, string> sourceProperties)
        {
            return (BaseServiceSettingsParameters)this.ToParameters(sourceProperties);
        }

        /// <summary>
        /// Adds the properties pipe to the settings.
        /// </summary>
        /// <param name="sourceProperties">Source properties.</param>
        /// <returns>
        /// if success <c>true</c> otherwise <c>false</c>.
        /// </returns>
        public bool AddParameters(Dictionary<string, string> sourceProperties)
        {
            var parameters = this.ToParameters(sourceProperties);
            if (parameters == null)
            {
                return false;
            }

            var settings = this.serviceSettingsManager.GetSettings<TSettings>().FirstOrDefault();
            if (settings == null || !settings.TryAddSet(parameters))
            {
                return false;
            }

            for (var i = 0; ; i++)
            {
                try
                {
                    ((ISettings)settings).Save();
                    break;
                }
                catch (ConfigurationErrorsException)
                {
                    if (i >= 60)
                    {
                        throw;
                    }

                    Thread.Sleep(500);
                }
            }

            return true;
        }

        /// <summary>
        /// Converts the source values to <typeparamref name="TSettingsParameters"/>.
        /// </summary>
        /// <param name="sourceProperties">Source properties.</param>
        /// <returns>
        /// The parameters.
        /// </returns>
        public TSettingsParameters ToParameters(Dictionary<string, string> sourceProperties)
        {
            var settings = this.serviceSettingsManager.GetSettings<TSettings>().FirstOrDefault() as ISettings<TSettingsParameters>;
            if (settings == null)
            {
                return default(TSettingsParameters);
            }

            string name;
            if (!sourceProperties.TryGetValue("Name", out name))
            {
                return default(TSettingsParameters);
            }

            string identity;
            if (!sourceProperties.TryGetValue("InstanceIdentity", out identity) && !sourceProperties.TryGetValue("Identity", out identity))
            {
                return default(TSettingsParameters);
            }

            Guid id;
            TSettingsParameters parameters;
            if (Guid.TryParse(identity, out id))
            {
                parameters = settings.CreateParameterSet(name, null, id);
            }
            else
            {
                return default(TSettingsParameters);
            }

            return this.OnToParameters(parameters, sourceProperties);
        }

        /// <summary>
        /// When implemented in a derrived package the value of the properties specific for the converted type.
        /// </summary>
        /// <param name="set">The set.</param>
        /// <param name="sourceProperties">The source properties.</param>
        /// <returns>The parameters modified</returns>
        protected abstract TSettingsParameters OnToParameters(TSettingsParameters set, Dictionary<string, string> sourceProperties);
    }
}
