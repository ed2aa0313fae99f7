namespace NORRIRA.Equipment.Norvelio.Settings
{
    using System.Runtime.Serialization;
    using NORRIRA.Equipment.Pesq.Settings;

    /// <summary>
    ///     The PESQ settings for the LC8143 device.
    /// </summary>
    [System.Serializable]
    [System.Configuration.SettingsProvider(typeof(NORRIRA.Configuration.PersistentSettingsProvider))]
    public class PesqSettingsLC8143 : PesqSettings
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="PesqSettingsLC8143" /> class.
        /// </summary>
        public PesqSettingsLC8143()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="PesqSettingsLC8143" /> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo" />.</param>
        /// <param name="context">The <see cref="StreamingContext" />.</param>
        protected PesqSettingsLC8143(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
