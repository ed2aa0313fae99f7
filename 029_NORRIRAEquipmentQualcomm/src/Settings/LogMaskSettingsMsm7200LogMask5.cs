/*
 * Declares a serializable settings class for Msm7200 log mask 5 that adds no state of its own.
 * Every constructor and the serialization pair pass straight to LogMaskSettingsLogMask5. The
 * attributes attach a license provider, a persistent settings provider and a CDMA radio-technology
 * license.
 */
namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Runtime.Serialization;
    using System.Security;
    using NORRIRA.Configuration;
    using NORRIRA.Domain.License;
    using NORRIRA.IdentityRepository;

    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider)),     SettingsProvider(typeof(PersistentSettingsProvider)),
     RadioTechnologyLicense(RadioTechnology.CDMA),
     Serializable]
    public class LogMaskSettingsMsm7200LogMask5 : LogMaskSettingsLogMask5
    {	        
        public LogMaskSettingsMsm7200LogMask5()
        {
        }
        
        public LogMaskSettingsMsm7200LogMask5(string instanceIdentity) : base(instanceIdentity)
        {
        }
        
        public override string ToString()
        {
            // Yields an empty string whatever settings the object holds.
            return string.Empty;
        } 

        protected LogMaskSettingsMsm7200LogMask5(SerializationInfo info, StreamingContext context) :
                                                 base(info, context)
        {
        }
        
        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // No fields are added here, so the base writes all serialized data, matching what the
            // base deserialization constructor reads back.
            base.GetObjectData(info, context);
        }
    }
}
