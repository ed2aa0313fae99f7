/*
 * Declares a StatusProbeSettings subclass that is serializable and persisted through
 * PersistentSettingsProvider; it adds no members, so all its state and behavior come from the
 * base.
 */
using System;
using System.Configuration;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Configuration;
using NORRIRA.Equipment.HiSilicon.Frames;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.Equipment.HiSilicon.Settings
{
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class HiSiliconStatusProbeSettings : StatusProbeSettings
    {
        public HiSiliconStatusProbeSettings()
        {
        }
        /// <summary>
        /// Deserialization constructor; with no fields of its own, it only passes info and context
        /// to the base.
        /// </summary>
        protected HiSiliconStatusProbeSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
