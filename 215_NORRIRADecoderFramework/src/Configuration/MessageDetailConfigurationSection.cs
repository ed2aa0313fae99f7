namespace NORRIRA.Decoder.Framework.Configuration
{
    using System.Configuration;

    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

    /// <summary>
    /// Section holding general configurations relating to the decoder and associated decoders
    /// </summary>
    /// <seealso cref="Microsoft.Practices.EnterpriseLibrary.Common.Configuration.SerializableConfigurationSection" />
    public sealed class MessageDetailConfigurationSection : SerializableConfigurationSection
    {
        /// <summary>
        /// The name of the Utilities configuration section.
        /// </summary>
        private const string SectionName = "messageDetailConfiguration";

        /// <summary>
        /// The name of the always show hex dump setting property.
        /// </summary>
        private const string SettingsAlwaysAppendHexDumpProperty = "alwaysAppendHexdump";

        /// <summary>
        /// The name of the show extensive OnDevice header setting property.
        /// </summary>
        private const string SettingsShowExtensiveOnDeviceHeaderProperty = "showExtensiveOnDeviceHeader";

        /// <summary>
        /// The name of the show extensive Quavilor header setting property.
        /// </summary>
        private const string SettingsShowExtensiveQuavilorHeaderProperty = "showExtensiveQuavilorHeader";

        /// <summary>
        /// The name of the show extensive TVP header setting property.
        /// </summary>
        private const string SettingsShowExtensiveTvpHeaderProperty = "showExtensiveTvpHeader";

        /// <summary>
        /// The name of the show performance trace fields setting property.
        /// </summary>
        private const string SettingsShowPerformanceTraceFieldsProperty = "showPerformanceTraceFields";

        /// <summary>
        /// The name of the norriraSecretShowAllMessages property.
        /// </summary>
        private const string SettingsNORRIRASecretShowAllMessagesProperty = "norriraSecretShowAllMessages";

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageDetailConfigurationSection"/> class
        /// from being created as a default instance like singleton class, other classes
        /// can only create instance through its class methods.
        /// </summary>
        private MessageDetailConfigurationSection()
        {
        }

        /// <summary>
        /// Creates the configuration section if the configuration section is set.
        /// </summary>
        /// <returns>
        /// An instance of <see cref="MessageDetailConfigurationSection"/> object.
        /// </returns>
        public static MessageDetailConfigurationSection CreateConfigurationSection()
        {
            MessageDetailConfigurationSection messageDetailConfigurationSection = null;
            using (var configurationSource = ConfigurationSourceFactory.Create())
            {
                messageDetailConfigurationSection = (MessageDetailConfigurationSection)configurationSource.GetSection(SectionName);
                if (messageDetailConfigurationSection == null)
                {
                    messageDetailConfigurationSection = new MessageDetailConfigurationSection();
                }
            }

            return messageDetailConfigurationSection;
        }

        /// <summary>
        /// Gets a value indicating whether [always append hex dump].
        /// </summary>
        /// <value>
        /// <c>true</c> if [always append hex dump]; otherwise, <c>false</c>.
        /// </value>
        [ConfigurationProperty("alwaysAppendHexdump", IsRequired = false, DefaultValue = false)]
        public bool AlwaysAppendHexDump
        {
            get
            {
                return (bool)this[SettingsAlwaysAppendHexDumpProperty];
            }
        }

        /// <summary>
        /// Gets a value indicating whether to show extensive TVP header.
        /// </summary>
        /// <value>
        ///  <c>true</c> to show extensive header; otherwise, <c>false</c>.
        /// </value>
        [ConfigurationProperty("showExtensiveTvpHeader", IsRequired = false, DefaultValue = false)]
        public bool ShowExtensiveTvpHeader
        {
            get
            {
                return (bool)this[SettingsShowExtensiveTvpHeaderProperty];
            }
        }

        /// <summary>
        /// Gets a value indicating whether to show extensive Quavilor header.
        /// </summary>
        /// <value>
        ///  <c>true</c> to show extensive header; otherwise, <c>false</c>.
        /// </value>
        [ConfigurationProperty("showExtensiveQuavilorHeader", IsRequired = false, DefaultValue = false)]
        public bool ShowExtensiveQuavilorHeader
        {
            get
            {
                return (bool)this[SettingsShowExtensiveQuavilorHeaderProperty];
            }
        }

        /// <summary>
        /// Gets a value indicating whether to show extensive device header.
        /// </summary>
        /// <value>
        ///  <c>true</c> to show extensive header; otherwise, <c>false</c>.
        /// </value>
        [ConfigurationProperty("showExtensiveOnDeviceHeader", IsRequired = false, DefaultValue = false)]
        public bool ShowExtensiveOnDeviceHeader
        {
            get
            {
                return (bool)this[SettingsShowExtensiveOnDeviceHeaderProperty];
            }
        }

        /// <summary>
        /// Gets a value indicating whether [should show performance trace fields].
        /// </summary>
        /// <value>
        /// <c>true</c> if [should show performance trace fields]; otherwise, <c>false</c>.
        /// </value>
        [ConfigurationProperty("showPerformanceTraceFields", IsRequired = false, DefaultValue = false)]
        public bool ShowPerformanceTraceFields
        {
            get
            {
                return (bool)this[SettingsShowPerformanceTraceFieldsProperty];
            }
        }

        /// <summary>
        /// Gets a value indicating whether to show all messages even though some of them are marked as secret.
        /// </summary>
        /// <value>
        /// <c>true</c> if show all messages; otherwise, <c>false</c>.
        /// </value>
        [ConfigurationProperty("norriraSecretShowAllMessages", IsRequired = false, DefaultValue = false)]
        public bool NORRIRASecretShowAllMessages
        {
            get
            {
                return (bool)this[SettingsNORRIRASecretShowAllMessagesProperty];
            }
        }
    }
}
