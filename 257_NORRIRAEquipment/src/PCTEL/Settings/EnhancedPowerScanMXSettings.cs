/*
 * Gives the enhanced power scan settings for another scanner model its resource-based display name
 * and description, with all other behaviour inherited from EnhancedPowerScanSettingsBase.
 */
using System;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Option;
using NORRIRA.Services.Settings;
using NORRIRA.Services.Scan.Enums;

namespace NORRIRA.Equipment.PCTEL.Settings
{
    using NORRIRA.Equipment.PCTEL.Properties;
    /// <summary>
    /// Settings values are read and written through PersistentSettingsProvider, the same provider
    /// the other settings classes name.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class EnhancedPowerScanMXSettings : EnhancedPowerScanSettingsBase
    {
        public EnhancedPowerScanMXSettings()
        {
        }

        public EnhancedPowerScanMXSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }

        public override string SettingsDisplayName
        {
            get
            {
                return Resources.StringPCTELMXDisplayName;
            }
        }

        public override string SettingsDescription
        {
            get
            {
                return Resources.StringPCTELMXDescription;
            }
        }

        /// <summary>
        /// Deserialization constructor; restoring state is left to the base.
        /// </summary>
        protected EnhancedPowerScanMXSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Produces a copy of this same model that shares the helper, so the copy keeps the MX
        /// resource text and the same source of device options.
        /// </summary>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new EnhancedPowerScanMXSettings(identity, SettingsHelper);
        }
    }
}
