namespace NORRIRA.Equipment.Norvelio.Settings
{
    using System;
    using System.Runtime.Serialization;
    using NORRIRA.Equipment.Norvelio;
    using NORRIRA.Equipment.Framework.Settings;

    /// <summary>
    ///     The equipment settings for Norvelio devices.
    /// </summary>
    [Serializable]
    [System.Configuration.SettingsProvider(typeof(NORRIRA.Configuration.PersistentSettingsProvider))]
    public partial class NorvelioSettings : EquipmentSettings
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="NorvelioSettings" /> class.
        /// </summary>
        public NorvelioSettings()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="NorvelioSettings" /> class.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        public NorvelioSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="NorvelioSettings" /> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo" />.</param>
        /// <param name="context">The <see cref="StreamingContext" />.</param>
        protected NorvelioSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
