using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using NORRIRA.Configuration.Properties;

namespace NORRIRA.Configuration.SettingsModel
{
    /// <summary>
    /// Provides mechanisms for creating metadata-based <see cref="SettingsParameters"/> instances.
    /// </summary>
    /// <typeparam name="TSettingsParameters">The type of settings parameters to provide metadata for.</typeparam>
    public partial class SettingsParametersMetadataProvider<TSettingsParameters> : IExportParameterFactory
    where TSettingsParameters : SettingsParameters
    {
        #region IExportParameterFactory interface

        /// <summary>
        /// Creates export parameters from the specified settings parameters.
        /// </summary>
        /// <param name="parameters">The settings parameters to export</param>
        /// <returns>The collection of <see cref="ExportParameter"/> representing the specified settings parameters.</returns>
        /// <exception cref="ArgumentException">
        /// The <paramref name="parameters"/> can not match the type expected by this instance of the 
        /// <see cref="SettingsParametersMetadataProvider{TSettingsParameters}"/> class.
        /// </exception>
        public IEnumerable<ExportParameter> CreateParameters(SettingsParameters parameters)
        {
            var convertedParameters = parameters as TSettingsParameters;
            if (convertedParameters == null)
                throw new ArgumentException(NORRIRA.Configuration.Properties.Resources.StringCreateParametersParametersWrongType, "parameters");

            var exportParameters = new List<ExportParameter>();
            exportParameters.Add(new ExportParameter(Resources.ExportParametersNameKey, Resources.ExportParametersNameKey, parameters.Name, parameters.Name));

            foreach (var metadataKeyValue in metadata.Where(kv => kv.Value.HasView))
            {
                var metadataEntry = metadataKeyValue.Value;
                var container = convertedParameters.ParametersContainer;
                object parameterValue;
                if (!container.TryGetValue(metadataKeyValue.Key, out parameterValue))
                    parameterValue = string.Empty;

                exportParameters.Add(new ExportParameter(
                    metadataKeyValue.Key,
                    metadataEntry.DisplayName,
                    parameterValue,
                    metadataEntry.PropertyExpression.Compile()(convertedParameters)));
            }
            return exportParameters;
        }
        #endregion

        /// <summary>
        /// Creates or returns existing metadata for a settings parameter property.
        /// </summary>
        /// <param name="propertySelector">A property selector expression on <typeparamref name="TSettingsParameters"/>.</param>
        /// <returns>The metadata for the referenced property.</returns>
        public SettingsParameterMetadata<TSettingsParameters> ForProperty(
            Expression<Func<TSettingsParameters, object>> propertySelector)
        {
            string propertyName = propertySelector.PropertyName();
            return metadata.GetOrAdd(propertyName, s => {
                var md = new SettingsParameterMetadata<TSettingsParameters>(propertySelector, defaultValueProvider.Value);
                return md.WithDisplayOrder(metadata.Count);
                });
        }
    }
}
