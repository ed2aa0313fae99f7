namespace NORRIRA.Equipment.DRT.Settings
{
    using System;
    using System.Configuration;
    using System.Runtime.Serialization;
    using NORRIRA.Configuration;
    using NORRIRA.ServiceModel.Settings;

    /// <summary>
    /// The status probe settings of the DRT channels (the class stood nowhere; the channels take it at the equipment
    /// level): the framework's status probe settings.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class DrtStatusProbeSettings : StatusProbeSettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DrtStatusProbeSettings"/> class.
        /// </summary>
        public DrtStatusProbeSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DrtStatusProbeSettings"/> class from serialized data.
        /// </summary>
        protected DrtStatusProbeSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
