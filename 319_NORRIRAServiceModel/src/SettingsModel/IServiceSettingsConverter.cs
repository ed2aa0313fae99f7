using System.Collections.Generic;

namespace NORRIRA.ServiceModel.SettingsModel
{
    /// <summary>
    /// Generic version of <see cref="IServiceSettingsConverter"/>. Represents a ServiceSettings-Converter for a given <see cref="BaseServiceSettingsParameters"/>-Type.
    /// </summary>
    /// <typeparam name="TSettingsParameters">The parameter-object type for service-settings</typeparam>
    public interface IServiceSettingsConverter<out TSettingsParameters>
        : IServiceSettingsConverter 
        where TSettingsParameters : BaseServiceSettingsParameters
    {
        /// <summary>
        /// Converts a basic dictionary of properties to a full <see cref="TSettingsParameters">ParameterObject</see>,
        /// which can then be converted to an actual settings facade.
        /// </summary>
        /// <param name="sourceProperties">Property dictionary that acts as the source of deserialization</param>
        /// <returns>Deserialized object</returns>
        TSettingsParameters ToParameters(Dictionary<string, string> sourceProperties);
    }
}
