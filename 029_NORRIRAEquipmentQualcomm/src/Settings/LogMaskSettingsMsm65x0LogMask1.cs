using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;

using NORRIRA.Configuration;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    /// <summary>
    /// Log mask settings for Msm6500
    /// </summary>
    [Serializable]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [RadioTechnologyLicense(RadioTechnology.CDMA)]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class LogMaskSettingsMsm65x0LogMask1 : LogMaskSettingsLogMask1
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LogMaskSettingsMsm65x0LogMask1() : base()
        {
        }

        /// <summary>
        /// Constructor
        /// <param name="instanceIdentity">Type of phone</param>
        /// </summary>
        public LogMaskSettingsMsm65x0LogMask1(string instanceIdentity) : base(instanceIdentity)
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
        /// Constructor
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Streaming context</param>
        protected LogMaskSettingsMsm65x0LogMask1(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Get basic object data
        /// </summary>
        /// <param name="info">Info</param>
        /// <param name="context">Context</param>
        [SecurityCritical]
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only the base class writes data, and the serialization constructor above only
            // forwards to the base. A field added to this class must be written here and read back
            // there under the same key, or it is lost on deserialization. SecurityCritical must
            // match the overridden member.
            base.GetObjectData(info, context);
        }
        #endregion
    }
}
