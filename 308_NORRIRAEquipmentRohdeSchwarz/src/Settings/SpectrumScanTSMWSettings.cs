namespace NORRIRA.Equipment.RohdeSchwarz.Settings
{
    using System;
    using System.Configuration;
    using System.Runtime.Serialization;
    using System.Security;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.RohdeSchwarz.Properties;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services.Settings;
    using ResourceDescriptions = NORRIRA.Equipment.RohdeSchwarz.Properties.Resources;

    /// <summary>
    ///  Serializable spectrum settings that is based on <see cref="SpectrumScanSettingsBase"/> so it can be used directly in the equipment engine.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class SpectrumScanTSMWSettings : SpectrumScanSettingsBase
    {
        #region Construction

        /// <summary>
        /// Creates a new instance of <see cref="SpectrumScanTSMWSettings"/>.
        /// </summary>
        public SpectrumScanTSMWSettings()
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref="SpectrumScanTSMWSettings"/>.
        /// </summary>
        /// <param name="identity">The unique identity associated with the object.</param>
        public SpectrumScanTSMWSettings(Guid identity)
            : base(identity)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the display name of the settings.
        /// </summary>
        public override string SettingsDisplayName
        {
            get { return ResourceDescriptions.StringRohdeSchwarzDisplayName; }
        }

        /// <summary>
        /// Gets the description of the settings.
        /// </summary>
        public override string SettingsDescription
        {
            get { return ResourceDescriptions.StringRohdeSchwarzScanDescription; }
        }

        #endregion

        #region Deserialization Constructor

        /// <summary>
        /// Creates a new instance of <see cref="SpectrumScanTSMWSettings"/>.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Serialization context.</param>
        protected SpectrumScanTSMWSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Sets the <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with information about the exception.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param><param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext"/> that contains contextual information about the source or destination.</param><exception cref="T:System.ArgumentNullException">The <paramref name="info"/> parameter is a null reference (Nothing in Visual Basic). </exception><exception cref="T:System.Security.SecurityException">The caller does not have the required permission. </exception><filterpriority>2</filterpriority><PermissionSet><IPermission class="System.Security.Permissions.FileIOPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" PathDiscovery="*AllFiles*"/><IPermission class="System.Security.Permissions.SecurityPermission, mscorlib, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" version="1" Flags="SerializationFormatter"/></PermissionSet>
        [SecurityCritical]
        protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Called when creating a new unique scan settings.
        /// </summary>
        /// <param name="identity">The unique scan identity.</param>
        /// <returns>The unique scan settings.</returns>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new SpectrumScanTSMWSettings(identity);
        }

        #endregion
    }
}
