using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.ServiceModel.SettingsModel
{
    /// <summary>
    /// Represents all serialization/deserialization methods for <see cref="IServiceSettingsSet">IServiceSettingsSets</see>
    /// </summary>
    public interface IServiceSettingsSetSerialization : IServiceSettingsManager
    {
        /// <summary>
        /// Serializes a <see cref="IServiceSettingsSet"/> into a string, using this instance.
        /// </summary>
        /// <param name="set">The <see cref="IServiceSettingsSet"/> to serialize</param>
        /// <param name="result">The serialization result</param>
        /// <returns>true if successful, false if not</returns>
        bool TrySerialize(IServiceSettingsSet set, out string result);
        /// <summary>
        /// Deserializes a string into a <see cref="IServiceSettingsSet"/>, using this instance.
        /// </summary>
        /// <param name="set">The string to deserialize</param>
        /// <param name="result">The deserialization result</param>
        /// <returns>true if successful, false if not</returns>
        bool TryDeserialize(string set, out IServiceSettingsSet result);
    }
}
