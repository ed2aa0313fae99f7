using System;
using System.Runtime.Serialization;
using System.Configuration;

using NORRIRA.Configuration;

using NORRIRA.Services.Scan.Enums;


namespace NORRIRA.Equipment.PCTEL.Settings
{
    using NORRIRA.Equipment.PCTEL.Properties;
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class EnhancedPowerScanIBFlexSettings : EnhancedPowerScanSettingsBase
    {
        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="EnhancedPowerScanIBFlexSettings"/> class.
        /// </summary>
        public EnhancedPowerScanIBFlexSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EnhancedPowerScanIBFlexSettings"/> class.
        /// </summary>
        /// <param name="identity">The unique identity of the instance.</param>
        /// <param name="helper">The settings helper.</param>
        public EnhancedPowerScanIBFlexSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }

        #endregion

        #region ISettings Members

        /// <summary>
        /// Gets display name of this instance of settings
        /// </summary>
        public override string SettingsDisplayName
        {
            get { return Resources.StringPCTELIBFlexDisplayName; }
        }

        /// <summary>
        /// Gets description of this instance of settings
        /// </summary>
        public override string SettingsDescription
        {
            get { return Resources.StringPCTELIBFlexDescription; }
        }

        #endregion

        #region Serialization

        /// <summary>
        /// Initializes a new instance of the <see cref="EnhancedPowerScanIBFlexSettings"/> class.
        /// </summary>
        /// <param name="info">The SerializationInfo instance.</param>
        /// <param name="context">The StreamingContext instance.</param>
        protected EnhancedPowerScanIBFlexSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// This method allows the collection to know how to create and initialize a settings set.
        /// </summary>
        /// <param name="identity">The unique identity of new settings set.</param>
        /// <returns>Newly created settings set object.</returns>
        protected override NORRIRA.Services.Settings.ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new EnhancedPowerScanIBFlexSettings(identity, this.SettingsHelper);
        }
        #endregion
    }
}
