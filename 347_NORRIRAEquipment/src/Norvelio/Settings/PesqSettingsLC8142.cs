namespace NORRIRA.Equipment.Norvelio.Settings
{
    using System.Runtime.Serialization;
    using NORRIRA.Equipment.Pesq.Settings;

    /// <summary>
    ///     The PESQ settings for the LC8142 device.
    /// </summary>
    [System.Serializable]
    [System.Configuration.SettingsProvider(typeof(NORRIRA.Configuration.PersistentSettingsProvider))]
    public class PesqSettingsLC8142 : PesqSettings
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="PesqSettingsLC8142" /> class.
        /// </summary>
        public PesqSettingsLC8142()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="PesqSettingsLC8142" /> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo" />.</param>
        /// <param name="context">The <see cref="StreamingContext" />.</param>
        protected PesqSettingsLC8142(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
