/*
 * Declares a serializable settings class for Msm7200 log mask 7 that holds no state of its own. It
 * forwards every constructor and the serialization pair to LogMaskSettingsLogMask7. Its attributes
 * attach a license provider and a persistent settings provider, but no radio-technology license.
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

    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider)),     SettingsProvider(typeof(PersistentSettingsProvider)),
     Serializable]
    public class LogMaskSettingsMsm7200LogMask7 : LogMaskSettingsLogMask7
    {	        
        public LogMaskSettingsMsm7200LogMask7()
        {
        }
        
        public LogMaskSettingsMsm7200LogMask7(string instanceIdentity) : base(instanceIdentity)
        {
        }
        
        public override string ToString()
        {
            // Returns an empty string regardless of the stored settings.
            return string.Empty;
        } 

        protected LogMaskSettingsMsm7200LogMask7(SerializationInfo info, StreamingContext context) :
                                                 base(info, context)
        {
        }
        
        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Delegates entirely to the base, which writes every serialized value.
            base.GetObjectData(info, context);
        }
    }
}
