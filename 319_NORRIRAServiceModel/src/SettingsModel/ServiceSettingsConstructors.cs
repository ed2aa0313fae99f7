namespace NORRIRA.ServiceModel.SettingsModel
{
    using NORRIRA.Configuration.SettingsModel;
    using NORRIRA.IdentityRepository;

    public partial class DurationSettings
    {
        /// <summary>
        /// Initializes the settings of the <see cref="ServiceIdentity.Duration"/> service, kept in <paramref name="store"/>.
        /// </summary>
        public DurationSettings(ISettingsStore store)
            : base(ServiceIdentity.Duration, () => new DurationSettingsParameters(), store)
        {
        }
    }

    public partial class ActivateDeactivateAllSettings
    {
        /// <summary>
        /// Initializes the settings that the ActivateAll and DeactivateAll services share, kept in <paramref name="store"/>.
        /// </summary>
        public ActivateDeactivateAllSettings(ISettingsStore store)
            : base(ServiceIdentity.ActivateAll, ParametersFactory, store)
        {
        }
    }
}
