/*
 * A distinct serializable settings type that inherits every PESQ setting from PesqSettings
 * unchanged and is persisted through PersistentSettingsProvider.
 */
using System;
using System.Configuration;
using NORRIRA.Configuration;
using NORRIRA.Domain.License;
using NORRIRA.Equipment.Pesq.Settings;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    [global::System.Serializable, global::System.Configuration.SettingsProvider(typeof(NORRIRA.Configuration.PersistentSettingsProvider))]
    public class PesqSettingsD6503 : NORRIRA.Equipment.Pesq.Settings.PesqSettings
    {
        
        public PesqSettingsD6503()
        {
        }
        /// <summary>
        /// Runtime deserialization constructor; the class declares no fields, so the base restores
        /// all state.
        /// </summary>
        protected PesqSettingsD6503(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }
    }
}
