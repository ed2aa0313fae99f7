namespace NORRIRA.Equipment.EMP.Configuration
{
    using System.Configuration;
    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

    /// <summary>
    /// Custom configuration for EMP
    /// </summary>
    internal sealed class EmpConfigurationSection : SerializableConfigurationSection
    {
        /// <summary>
        /// Name of configuration section
        /// </summary>
        private const string SectionName = "empConfiguration";

        /// <summary>
        /// Constant for accessing config section "NorriraUser" in app config.
        /// </summary>
        private const string SettingsNorriraUserProperty = "norriraUser";

        /// <summary>
        /// Constant for accessing config section "Tpv" in app config.
        /// </summary>
        private const string SettingsTpvProperty = "tpv";

        /// <summary>
        /// Constant for accessing config section "Dtp" in app config.
        /// </summary>
        private const string SettingsDtpProperty = "dtp";

        /// <summary>
        /// Constant for accessing config section "ActivateRfAtActivation" in app config.
        /// </summary>
        private const string ActivateRfAtActivationProperty = "ActivateRfAtActivation";

        /// <summary>
        /// Constant for accessing config section "UseNativeSerialPort" in app config.
        /// </summary>
        private const string UseNativeSerialPortProperty = "UseNativeSerialPortProperty";

        /// <summary>
        /// Initializes a new instance of the <see cref="EmpConfigurationSection"/> class.
        /// </summary>
        private EmpConfigurationSection()
        {
        }

        /// <summary>
        /// Creates a custom configuration section
        /// </summary>
        /// <returns>Custom configuration section containing state data</returns>
        public static EmpConfigurationSection CreateConfigurationSection()
        {
            IConfigurationSource configurationSource = ConfigurationSourceFactory.Create();
            EmpConfigurationSection configurationSection = (EmpConfigurationSection)configurationSource.GetSection(EmpConfigurationSection.SectionName);

            if (configurationSection == null)
            {
                configurationSection = new EmpConfigurationSection();
            }

            return configurationSection;
        }

        [ConfigurationProperty(EmpConfigurationSection.SettingsNorriraUserProperty, IsRequired = false, DefaultValue = false)]
        internal bool NorriraUser
        {
            get { return (bool)this[EmpConfigurationSection.SettingsNorriraUserProperty]; }
        }

        [ConfigurationProperty(EmpConfigurationSection.SettingsTpvProperty, IsRequired = false, DefaultValue = false)]
        internal bool Tpv
        {
            get { return (bool)this[EmpConfigurationSection.SettingsTpvProperty]; }
        }

        [ConfigurationProperty(EmpConfigurationSection.SettingsDtpProperty, IsRequired = false, DefaultValue = false)]
        internal bool Dtp
        {
            get 
            {
                if ((bool)this[EmpConfigurationSection.SettingsDtpProperty] == true)
                {
                    return this.Tpv;
                }
                else
                {
                    return false;
                }
            }
        }

        [ConfigurationProperty(EmpConfigurationSection.ActivateRfAtActivationProperty, IsRequired = false, DefaultValue = false)]
        internal bool ActivateRfAtActivation
        {
            get { return (bool)this[EmpConfigurationSection.ActivateRfAtActivationProperty]; }
        }

        [ConfigurationProperty(EmpConfigurationSection.UseNativeSerialPortProperty, IsRequired = false, DefaultValue = false)]
        internal bool UseNativeSerialPort
        {
            get { return (bool)this[EmpConfigurationSection.UseNativeSerialPortProperty]; }
        }
    }
}
