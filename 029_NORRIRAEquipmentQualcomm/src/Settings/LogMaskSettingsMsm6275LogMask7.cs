using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;

using NORRIRA.Configuration;
using NORRIRA.Domain.License;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    /// <summary>
    /// Log mask settings for Msm6275/6280
    /// </summary>
    [Serializable]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class LogMaskSettingsMsm6275LogMask7 : LogMaskSettingsLogMask7
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LogMaskSettingsMsm6275LogMask7() : base()
        {
        }

        /// <summary>
        /// Constructor
        /// <param name="instanceIdentity">Type of phone</param>
        /// </summary>
        public LogMaskSettingsMsm6275LogMask7(string instanceIdentity) : base(instanceIdentity)
        {
        }

        /// <summary>
        /// Serialization constructor
        /// </summary>
        /// <param name="info">Info</param>
        /// <param name="context">Context</param>
        protected LogMaskSettingsMsm6275LogMask7(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            // Returns empty text instead of the default type name wherever this object is shown
            // through ToString.
            return String.Empty;
        }

        #region ISerializable Members

        /// <summary>
        /// Get basic object data
        /// </summary>
        /// <param name="info">Info</param>
        /// <param name="context">Context</param>
        [SecurityCritical]
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Delegates entirely to the base class because this type has no fields of its own. A
            // new field needs its own AddValue call here. SecurityCritical stays to match the
            // criticality of the overridden member.
            base.GetObjectData(info, context);
        }
        #endregion
    }
}
