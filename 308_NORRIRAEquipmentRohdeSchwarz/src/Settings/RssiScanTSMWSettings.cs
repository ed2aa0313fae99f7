namespace NORRIRA.Equipment.RohdeSchwarz.Settings
{
    using System;
    using System.Configuration;
    using System.Security;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.RohdeSchwarz.Properties;
    using NORRIRA.Equipment.RohdeSchwarz.Utility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services.Settings;
    using ResourceDescriptions = NORRIRA.Equipment.RohdeSchwarz.Properties.Resources;

    /// <summary>
    /// Settings used to initialize the Rohde and Schwarz RSSI scaning engine.
    /// </summary>
    /// <seealso cref="NORRIRA.Configuration.PersistentSettingsProvider"/>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class RssiScanTSMWSettings : RssiScanSettingsBase
    {
        #region Fields

        private const int MinMeasurementRate = 500;
        private const int MaxMeasurementRate = 500000;

        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="RssiScanTSMWSettings"/> class.
        /// </summary>
        public RssiScanTSMWSettings()
            : base()
        {
            this.Technologies = TechnologyHelper.GetTechnologyCollection(ServiceIdentities.RohdeSchwarzGsmService);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RssiScanTSMWSettings"/> class.
        /// </summary>
        /// <param name="identity">The unique identity associated with the object.</param><exception cref="ArgumentNullException"><paramref name="identity"/> is <b>Empty</b></exception>
        public RssiScanTSMWSettings(Guid identity)
            : base(identity)
        {
            this.Technologies = TechnologyHelper.GetTechnologyCollection(ServiceIdentities.RohdeSchwarzGsmService);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the settings display name.
        /// </summary>
        /// <remarks>The display name is the formal name meant for the use case of displaying in GUI's.  The 
        /// value is not guaranteed to be straight forwards better for presentaton.</remarks>
        public override string SettingsDisplayName
        {
            get { return ResourceDescriptions.StringRohdeSchwarzDisplayName; }
        }

        /// <summary>
        /// Gets the settings description.
        /// </summary>
        /// <remarks>Provides a textual description of the settings.</remarks>
        public override string SettingsDescription
        {
            get { return ResourceDescriptions.StringRohdeSchwarzScanDescription; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Called when the object is validated to perform additional settings validation.
        /// </summary>
        /// <returns>
        /// Validation results.
        /// </returns>
        public override ValidationResults OnValidate()
        {
            ValidationResults results = new ValidationResults();

            // Validate the measurement rate.
            if (this.MeasurementRate < MinMeasurementRate || this.MeasurementRate > MaxMeasurementRate)
            {
                string data = string.Format(System.Globalization.CultureInfo.CurrentCulture, ResourceDescriptions.MeasurementRateValidation, MinMeasurementRate, MaxMeasurementRate);
                results.AddResult(new ValidationResult(data, this, Constants.MeasurementRateDataMember, null, null));
            }

            return results;
        }

        #endregion

        #region Deserialization Constructor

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

        #region TSMW Specific Methods 

        /// <summary>
        /// Called when creating a new empty scan.
        /// </summary>
        /// <param name="identity">The scan identity.</param>
        /// <returns>An empty scan.</returns>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new RssiScanTSMWSettings(identity);
        }

        #endregion 
    }
}
