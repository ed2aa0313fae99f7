/*
 * Describes the EX variant of the enhanced power scan settings, stored through
 * PersistentSettingsProvider. It adds localized display text to the shared base and a factory
 * override, so every scan set it creates for a new identity reuses this instance's SettingsHelper.
 */
using System;
using System.Configuration;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Services.Settings;
namespace NORRIRA.Equipment.PCTEL.Settings
{
    using NORRIRA.Equipment.PCTEL.Properties;
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class EnhancedPowerScanEXSettings : EnhancedPowerScanSettingsBase
    {
        #region Constructors

        public EnhancedPowerScanEXSettings()
            : base()
        { }

        public EnhancedPowerScanEXSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        { }

        #endregion
        #region ContextSettingsSet implementation
        public override string SettingsDisplayName
        {
            get { return Resources.StringPCTELEXDisplayName; }
        }

        public override string SettingsDescription
        {
            get { return Resources.StringPCTELEXDescription; }
        }
        #endregion
        #region Serialization

        /// <summary>
        /// Serialization constructor; it keeps no state of its own, so all fields are restored by
        /// the base constructor.
        /// </summary>
        protected EnhancedPowerScanEXSettings(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion
        /// <summary>
        /// Factory for sibling scan sets: the identity is the only thing that changes, and the
        /// helper is passed through from this instance.
        /// </summary>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new EnhancedPowerScanEXSettings(identity, SettingsHelper);
        }
    }
}
