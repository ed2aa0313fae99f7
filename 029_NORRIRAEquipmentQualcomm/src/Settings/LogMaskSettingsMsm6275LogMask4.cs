using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using System.Security;

using NORRIRA.Configuration;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    /// <summary>
    /// Log mask settings for Msm6275/6280
    /// </summary>
    [Serializable]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [RadioTechnologyLicense(RadioTechnology.WCDMA)]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class LogMaskSettingsMsm6275LogMask4 : LogMaskSettingsLogMask4
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LogMaskSettingsMsm6275LogMask4() : base()
        {
        }

        /// <summary>
        /// Constructor
        /// <param name="instanceIdentity">Type of phone</param>
        /// </summary>
        public LogMaskSettingsMsm6275LogMask4(string instanceIdentity) : base(instanceIdentity)
        {
        }

        /// <summary>
        /// Serialization constructor
        /// </summary>
        /// <param name="info">Info</param>
        /// <param name="context">Context</param>
        protected LogMaskSettingsMsm6275LogMask4(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            // Returns empty text, so anything that shows this object through ToString displays
            // nothing instead of the type name.
            return String.Empty;
        }

        #region ISerializable Members

        /// <summary>
        /// Get basic object data
        /// </summary>
        /// <param name="info">Info</param>
        /// <param name="context">Context</param>
        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // This type adds no state of its own, so everything serialized comes from the base
            // class. A field added here needs its own AddValue call. SecurityCritical stays
            // because an override must match the criticality of the member it overrides.
            base.GetObjectData(info, context);
        }
        #endregion
    }
}
