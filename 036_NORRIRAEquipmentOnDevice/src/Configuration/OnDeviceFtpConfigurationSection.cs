namespace NORRIRA.Equipment.OnDevice.Configuration
{
    using System;
    using System.Configuration;
    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

    /// <summary>
    /// The on device FTP configuration section.
    /// </summary>
    [CLSCompliant(false)]
    public sealed class OnDeviceFtpConfigurationSection : SerializableConfigurationSection
    {
        /// <summary>
        /// The section name.
        /// </summary>
        private const string SectionName = "onDeviceFtpConfiguration";

        /// <summary>
        /// The settings run without sniffer property.
        /// </summary>
        private const string SettingsRunWithoutSnifferProperty = "runWithoutSniffer";

        /// <summary>
        /// The settings socket timeout property.
        /// </summary>
        private const string SettingsSocketTimeoutProperty = "socketTimeout";

        /// <summary>
        /// The settings receive buffer size property.
        /// </summary>
        private const string SettingsReceiveBufferSizeProperty = "receiveBufferSize";

        /// <summary>
        /// The settings send buffer size property.
        /// </summary>
        private const string SettingsSendBufferSizeProperty = "sendBufferSize";

        /// <summary>
        /// The create configuration section.
        /// </summary>
        /// <returns>
        /// The <see cref="OnDeviceFtpConfigurationSection"/>.
        /// </returns>
        /// <exception cref="Exception">
        /// If an unexpected error occurs.
        /// </exception>
        public static OnDeviceFtpConfigurationSection CreateConfigurationSection()
        {
            try
            {
                using (IConfigurationSource configurationSource = ConfigurationSourceFactory.Create())
                {
                    var onDeviceFtpConfigurationSection =
                        (OnDeviceFtpConfigurationSection)configurationSource.GetSection(SectionName);
                    if (onDeviceFtpConfigurationSection == null)
                    {
                        onDeviceFtpConfigurationSection = new OnDeviceFtpConfigurationSection();
                    }

                    return onDeviceFtpConfigurationSection;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Gets a value indicating whether RunWithoutSniffer.
        /// </summary>
        [ConfigurationProperty(
            SettingsRunWithoutSnifferProperty,
            IsRequired = false,
            DefaultValue = false)]
        public bool RunWithoutSniffer
        {
            get
            {
                return (bool)this[SettingsRunWithoutSnifferProperty];
            }
        }

        /// <summary>
        /// Gets SocketTimeout.
        /// </summary>
        [ConfigurationProperty(SettingsSocketTimeoutProperty, IsRequired = false, DefaultValue = 10000)]
        public int SocketTimeout
        {
            get
            {
                return (int)this[SettingsSocketTimeoutProperty];
            }
        }

        /// <summary>
        /// Gets ReceiveBufferSize.
        /// </summary>
        [ConfigurationProperty(SettingsReceiveBufferSizeProperty, IsRequired = false, DefaultValue = 4194304)]
        public int ReceiveBufferSize
        {
            get
            {
                return (int)this[SettingsReceiveBufferSizeProperty];
            }
        }

        /// <summary>
        /// Gets SendBufferSize.
        /// </summary>
        [ConfigurationProperty(SettingsSendBufferSizeProperty, IsRequired = false, DefaultValue = 262144)]
        public int SendBufferSize
        {
            get
            {
                return (int)this[SettingsSendBufferSizeProperty];
            }
        }
    }
}
