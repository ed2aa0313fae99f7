namespace NORRIRA.ServiceModel.SettingsModel
{
    using System;
    using NORRIRA.Configuration.SettingsModel;

    /// <summary>
    /// Defines <see cref="ActivateDeactivateAllExecuter"/> parameters.
    /// </summary>
    public partial class ActivateDeactivateAllSettings : BaseServiceSettings<ActivateDeactivateAllSettingsParameters>
    {
        /// <summary>
        /// Creates an instance of <see cref="ActivateDeactivateAllSettings"/> with memory only storage.
        /// </summary>
        /// <returns>An instance of <see cref="ActivateDeactivateAllSettings"/> with no persistent capabilities.</returns>
        public static ActivateDeactivateAllSettings Create()
        {
            return new ActivateDeactivateAllSettings(new NoStoreStore());
        }

        /// <summary>
        /// When implemented in a concreted class performs settings initialization.
        /// </summary>
        /// <param name="provider">The provider.</param>
        protected override void OnSettingsInitialize(SettingsParametersMetadataProvider<ActivateDeactivateAllSettingsParameters> provider)
        {
        }

        /// <summary>
        /// Called when settings converter's type needs to registered for a certain settings service.
        /// </summary>
        /// <typeparam name="TSettingsConverter">The type of the settings converter.</typeparam>
        /// <returns>
        /// Types or <c>null</c>
        /// </returns>
        protected override Type OnGetSettingsConverterType<TSettingsConverter>()
        {
            return base.OnGetSettingsConverterType<ActivateDeactivateAllSettingsConverter>();    
        }

        private static ActivateDeactivateAllSettingsParameters ParametersFactory()
        {
            return new ActivateDeactivateAllSettingsParameters();
        }

        /// <summary>
        /// Creates an instance of <see cref="ActivateDeactivateAllSettings"/> with memory only storage.
        /// </summary>
        /// <returns>An instance of <see cref="ActivateDeactivateAllSettings"/> with no persistant capabilities.</returns>
        public static ActivateDeactivateAllSettings Create(int a)
        {
            return new ActivateDeactivateAllSettings(new NoStoreStore());
        }
    }
}
