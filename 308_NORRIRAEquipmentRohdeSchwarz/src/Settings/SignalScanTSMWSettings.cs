namespace NORRIRA.Equipment.RohdeSchwarz.Settings
{
    using System;
    using System.Configuration;
    using System.Runtime.Serialization;
    using System.Security;
    using NORRIRA.Configuration;
    using NORRIRA.Services.Settings;

    /// <summary>
    /// Defines the Property for SignalScanTSMW.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class SignalScanTSMWSettings : SignalScanSettingsBase
    {
        /// <summary>
        /// Initializes a new instance of the SignalScanTSMWSettings class.
        /// </summary>
        public SignalScanTSMWSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the SignalScanTSMWSettings class.
        /// </summary>
        /// <param name="identity">
        /// The identity.
        /// </param>
        public SignalScanTSMWSettings(Guid identity)
            : base(identity)
        {
        }

        /// <inheritdoc/>
        public override string SettingsDisplayName
        {
            get
            {
                return global::NORRIRA.Equipment.RohdeSchwarz.Properties.Resources.StringRohdeSchwarzDisplayName;
            }
        }

        /// <inheritdoc/>
        public override string SettingsDescription
        {
            get
            {
                return global::NORRIRA.Equipment.RohdeSchwarz.Properties.Resources.StringRohdeSchwarzScanDescription;
            }
        }

        /// <summary>
        /// Initializes a new instance of the SignalScanTSMWSettings class.
        /// </summary>
        /// <param name="info">
        /// The info.
        /// </param>
        /// <param name="context">
        /// The context.
        /// </param>
        protected SignalScanTSMWSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <inheritdoc/>
        [SecurityCritical]
        protected override void GetObjectData(
            SerializationInfo info,
            StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <inheritdoc/>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new SignalScanTSMWSettings(identity);
        }
    }
}
