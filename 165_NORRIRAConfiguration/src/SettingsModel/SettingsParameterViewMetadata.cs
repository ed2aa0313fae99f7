using System.ComponentModel;
using System.Linq.Expressions;

namespace NORRIRA.Configuration.SettingsModel
{
    /// <summary>
    /// Provides view-related metadata for a specific property.
    /// </summary>
    /// <typeparam name="TSettingsParameters">The type of the settings parameters.</typeparam>
    public abstract class SettingsParameterViewMetadata<TSettingsParameters>
        where TSettingsParameters : SettingsParameters
    {
        /// <summary>
        /// Creates a descriptor for the specified <paramref name="parameters"/> and <paramref name="view"/>.
        /// </summary>
        /// <param name="parameters">The parameters of the descriptor.</param>
        /// <param name="view">The view of the descriptor.</param>
        /// <returns>The descriptor.</returns>
        internal abstract SettingsViewPropertyDescriptor<TSettingsParameters> CreateDescriptor(TSettingsParameters parameters, SettingsParametersView<TSettingsParameters> view);

        /// <summary>
        /// Gets the display name.
        /// </summary>
        /// <value>The display name.</value>
        internal abstract string DisplayName { get; }
    }
}
