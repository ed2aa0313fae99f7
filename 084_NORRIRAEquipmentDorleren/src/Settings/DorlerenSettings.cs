/*
 * Persisted Dorleren equipment settings that add no fields; each constructor only forwards to
 * EquipmentSettings.
 */
using System;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Framework.Settings;

namespace NORRIRA.Equipment.Dorleren.Settings
{
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [Serializable]
    public class DorlerenSettings : EquipmentSettings
    {
        public DorlerenSettings()
        {
        }

        public DorlerenSettings(string instanceIdentity) : base(instanceIdentity)
        {
        }

        /// <summary>
        /// Lets deserialization rebuild the object through the base class's (info, context)
        /// constructor.
        /// </summary>
        protected DorlerenSettings(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
