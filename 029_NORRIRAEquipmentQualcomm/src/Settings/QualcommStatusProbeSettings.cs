/*
 * Declares a serializable status probe settings type, persisted through
 * PersistentSettingsProvider, that adds no members of its own beyond the StatusProbeSettings base.
 */
using System;
using System.Configuration;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    [Serializable]
    [SettingsProvider(typeof (PersistentSettingsProvider))]
    public class QualcommStatusProbeSettings : StatusProbeSettings
    {
        public QualcommStatusProbeSettings()
        {
        }

        /// <summary>
        /// Forwards info and context directly to the base, so restoring state is left entirely to
        /// StatusProbeSettings.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2240:ImplementISerializableCorrectly", Justification = "Inherited deserialization constructor prevents visibility from derived class")]
        protected QualcommStatusProbeSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
