namespace NORRIRA.Equipment.PCTEL.Settings
{
    using System;
    using System.Configuration;
    using System.Runtime.Serialization;

    using NORRIRA.Configuration;
    using NORRIRA.Services.Settings;

    using Properties;

    /// <summary>
    /// Settings container for an RSSI scan.
    /// </summary>
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [Serializable]
    public class RssiScanIBFlexSettings : RssiScanSettingsBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RssiScanIBFlexSettings" /> class.
        /// </summary>
        /// <param name="identity">The identity of this settings.</param>
        /// <param name="helper">The settings helper.</param>
        // Written: the constructor that 073's module registers the settings with (InjectionConstructor()), as the other models' settings have.
        public RssiScanIBFlexSettings()
        {
        }

        public RssiScanIBFlexSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }

        /// <summary>
        /// Gets the display name for the settings.
        /// </summary>
        /// <value>The display name for the settings.</value>
        public override string SettingsDisplayName
        {
            get
            {
                return Resources.StringPCTELIBFlexDisplayName;
            }
        }

        /// <summary>
        /// Gets the description of the settings.
        /// </summary>
        /// <value>The description of the settings.</value>
        public override string SettingsDescription
        {
            get { return Resources.StringPCTELIBFlexDescription; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RssiScanIBFlexSettings" /> class.
        /// </summary>
        /// <param name="info">
        /// The serialization info.
        /// </param>
        /// <param name="context">
        /// The streaming context for the serialization.
        /// </param>
        protected RssiScanIBFlexSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Called when a new settings instance should be created.
        /// </summary>
        /// <param name="identity">A new identificator for the settings instance.</param>
        /// <returns>A new instance of the <see cref="RssiScanIBFlexSettings"/> class.</returns>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new RssiScanIBFlexSettings(identity, this.SettingsHelper);
        }
    }
}
