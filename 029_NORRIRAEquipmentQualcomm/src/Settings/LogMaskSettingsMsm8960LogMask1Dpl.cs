/*
 * Defines a settings type that adds no state to its base, is persisted through a custom settings
 * provider, and is marked with a license attribute for LTE.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Configuration.Settings;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    [Serializable()]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [RadioTechnologyLicenseAttribute(RadioTechnology.LTE)]
    public class LogMaskSettingsMsm8960LogMask1Dpl : LogMaskSettingsMsm6800LogMask1
    {
        public LogMaskSettingsMsm8960LogMask1Dpl(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        public override string ToString()
        {
            // Always empty, so any display that relies on ToString shows nothing for this type.
            return string.Empty;
        }

        /// <summary>
        /// Deserialization constructor; all state is restored by the base.
        /// </summary>
        protected LogMaskSettingsMsm8960LogMask1Dpl(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        [System.Security.SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes only what the base writes, since this type adds no fields.
            base.GetObjectData(info, context);
        }
    }
}
