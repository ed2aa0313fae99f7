/*
 * Serializable PESQ settings type that adds nothing to PesqSettings, with its values persisted
 * through PersistentSettingsProvider.
 */
using System;
using System.Configuration;
using NORRIRA.Configuration;
using NORRIRA.Domain.License;
using NORRIRA.Equipment.Pesq.Settings;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    [global::System.Configuration.SettingsProvider(typeof(PersistentSettingsProvider)), global::System.Serializable]
    public class PesqSettingsD801 : NORRIRA.Equipment.Pesq.Settings.PesqSettings
    {
        
        public PesqSettingsD801()
        {
        }
        /// <summary>
        /// Needed for runtime deserialization; all state is handled by PesqSettings.
        /// </summary>
        protected PesqSettingsD801(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }
    }
}
