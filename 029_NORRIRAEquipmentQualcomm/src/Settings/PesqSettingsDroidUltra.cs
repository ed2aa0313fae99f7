/*
 * Empty subclass of PesqSettings that gives a separate serializable settings type, with its values
 * persisted through PersistentSettingsProvider.
 */
using System;
using System.Configuration;
using NORRIRA.Configuration;
using NORRIRA.Domain.License;
using NORRIRA.Equipment.Pesq.Settings;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    [global::System.Serializable, global::System.Configuration.SettingsProvider(typeof(PersistentSettingsProvider))]
    public class PesqSettingsDroidUltra : NORRIRA.Equipment.Pesq.Settings.PesqSettings
    {
        
        public PesqSettingsDroidUltra()
        {
        }
        /// <summary>
        /// Restores the object during runtime deserialization by deferring entirely to
        /// PesqSettings.
        /// </summary>
        protected PesqSettingsDroidUltra(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }
    }
}
