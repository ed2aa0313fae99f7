/*
 * PESQ settings type used only for the ShvE210s model, marked serializable and stored through
 * PersistentSettingsProvider.
 */
using System;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Pesq.Settings;

namespace NORRIRA.Equipment.Quavilor.Settings
{
    [SerializableAttribute]
    [SettingsProviderAttribute(typeof(PersistentSettingsProvider))]
    public class PesqSettingsShvE210s : PesqSettings
    {
        public PesqSettingsShvE210s() : base()
        {
        }

        /// <summary>
        /// Passes the serialization data to the base class so deserialized instances are rebuilt
        /// there.
        /// </summary>
        protected PesqSettingsShvE210s(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
