/*
 * Declares the persisted, user-scoped scan interval for Wi-Fi equipment. It is shown in the
 * property grid with localized texts and checked by a validator that accepts 100 to 60000
 * inclusive. The value is kept in the settings store through the indexer under the key
 * ScanInterval.
 */
namespace NORRIRA.Equipment.WiFi.Settings
{
    using System;
    using System.Configuration;
    using System.Runtime.Serialization;

    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    using NORRIRA.Configuration;
    using NORRIRA.Equipment.Framework.Settings;
    using NORRIRA.Equipment.WiFi.Properties;

    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [System.Serializable]
    public partial class WiFiSettings : EquipmentSettings
    {
        /// <summary>
        /// Deserialization constructor. The null check on info runs only for contexts that the
        /// persistent settings base reports as cross-domain, and it runs after the base
        /// constructor.
        /// </summary>
        protected WiFiSettings(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                if (info == null)
                {
                    throw new ArgumentNullException("info");
                }
            }
        }

        [RangeValidator(100, RangeBoundaryType.Inclusive, 60000, RangeBoundaryType.Inclusive,
            MessageTemplateResourceName = "StringScanIntervalValidationError",
            MessageTemplateResourceType = typeof (Resources))]
        // Guess: scans once a second unless set otherwise.
        [DefaultSettingValue("1000")]
        [UserScopedSetting, LocalizedDescription("StringScanIntervalDescription", typeof (Resources))]
        [System.ComponentModel.Browsable(true)]
        [LocalizedCategory("StringGeneralCategory", typeof (Resources))]
        [LocalizedDisplayName("StringScanIntervalDisplayName", typeof (Resources))]
        public double ScanInterval
        {
            // The stored object is unboxed to double, so any other type stored under this key
            // makes the getter throw InvalidCastException.
            get { return (double) this["ScanInterval"]; }
            set { this["ScanInterval"] = value; }
        }
    }
}
