/*
 * Gives the enhanced power scan settings for one scanner model its resource-based display name and
 * description, and everything else is inherited from EnhancedPowerScanSettingsBase.
 */
using System;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Option;
using NORRIRA.Services.Settings;
using NORRIRA.Services.Scan.Enums;

namespace NORRIRA.Equipment.PCTEL.Settings
{
    using NORRIRA.Equipment.PCTEL.Properties;
    /// <summary>
    /// The SettingsProvider attribute names PersistentSettingsProvider as the store for this
    /// class's settings values, as on the CPICH settings classes.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class EnhancedPowerScanEXFlexSettings : EnhancedPowerScanSettingsBase
    {
        public EnhancedPowerScanEXFlexSettings()
        {
        }

        public EnhancedPowerScanEXFlexSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }

        public override string SettingsDisplayName
        {
            get
            {
                return Resources.StringPCTELEXFlexDisplayName;
            }
        }

        public override string SettingsDescription
        {
            get
            {
                return Resources.StringPCTELEXFlexDescription;
            }
        }

        /// <summary>
        /// Deserialization constructor; all state is restored by the base.
        /// </summary>
        protected EnhancedPowerScanEXFlexSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Copies as the same model with a new identity and the same helper, so the copy shows this
        /// model's name and description.
        /// </summary>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new EnhancedPowerScanEXFlexSettings(identity, SettingsHelper);
        }
    }
}
