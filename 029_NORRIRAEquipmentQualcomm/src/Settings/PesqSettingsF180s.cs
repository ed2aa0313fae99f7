/*
 * Serializable settings type that reuses every PESQ setting from PesqSettings and is persisted by
 * PersistentSettingsProvider.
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
    public class PesqSettingsF180s : NORRIRA.Equipment.Pesq.Settings.PesqSettings
    {
        
        public PesqSettingsF180s()
        {
        }
        /// <summary>
        /// Runtime deserialization constructor; the base reads all data because this class adds
        /// none.
        /// </summary>
        protected PesqSettingsF180s(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }
    }
}
