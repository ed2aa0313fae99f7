/*
 * Declares two PESQ settings types, PesqSettingsAscendD25000 and PesqSettingsM7, which add nothing
 * to PesqSettings but their own type and are persisted through PersistentSettingsProvider.
 */
using System;
using System.Runtime.Serialization;
using System.Configuration;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Pesq.Settings;

namespace NORRIRA.Equipment.HiSilicon.Settings.Balong710
{
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class PesqSettingsAscendD25000 : PesqSettings
    {
        public PesqSettingsAscendD25000()
        {
        }

        /// <summary>
        /// Deserialization constructor that passes the stored data to PesqSettings so inherited
        /// values are restored.
        /// </summary>
        protected PesqSettingsAscendD25000(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }

    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class PesqSettingsM7 : PesqSettings
    {
        public PesqSettingsM7()
        {
        }

        protected PesqSettingsM7(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
    }
}
