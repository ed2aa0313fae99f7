/*
 * Generic PESQ settings type with no members of its own, marked serializable and tied to
 * PersistentSettingsProvider for storage.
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
    public class PesqSettingsGeneric : PesqSettings
    {
        public PesqSettingsGeneric() : base()
        {
        }

        /// <summary>
        /// Passes the serialization data to the base class so deserialized instances are rebuilt
        /// there.
        /// </summary>
        protected PesqSettingsGeneric(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
