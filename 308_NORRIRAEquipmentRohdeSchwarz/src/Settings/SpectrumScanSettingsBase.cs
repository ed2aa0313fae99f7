namespace NORRIRA.Equipment.RohdeSchwarz.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Runtime.Serialization;
    using System.Security;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Spectrum;
    using NORRIRA.Equipment.RohdeSchwarz.Properties;
    using NORRIRA.Equipment.RohdeSchwarz.Utility;
    using NORRIRA.Services.Settings;
    using ResourceDescriptions = NORRIRA.Equipment.RohdeSchwarz.Properties.Resources;

    /// <summary>
    ///  <para>Serializable spectrum settings that is based on <see cref="NORRIRA.Services.Settings.SpectrumScanSettings"/> so it can be used directly in the equipment engine</para>
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public abstract class SpectrumScanSettingsBase : SpectrumScanSettings
    {
        #region Fields

        private const int MaxSampleCount = 8191;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets rate of spectrum measurement.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDescription("SpectrumMeasurementRateDescription", typeof(ResourceDescriptions))]
        [LocalizedDisplayName("SpectrumMeasurementRateDisplayName", typeof(ResourceDescriptions))]
        [LocalizedCategory("StringContextCategory", typeof(ResourceDescriptions))]
        [Browsable(true)]
        [RangeValidator(1f, RangeBoundaryType.Inclusive, 1000f, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "SpectrumMeasurementRateValidation", MessageTemplateResourceType = typeof(ResourceDescriptions))]
        public new float MeasurementRate
        {
            get { return (float)this["MeasurementRate"]; }
            set { this["MeasurementRate"] = value; }
        }

        /// <summary>
        /// Gets or sets the current frequency detector.
        /// </summary>
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("StringContextCategory", typeof(ResourceDescriptions))]
        [LocalizedDescription("SpectrumFrequencyDetectorDescription", typeof(ResourceDescriptions))]
        [LocalizedDisplayName("SpectrumFrequencyDetectorDisplayName", typeof(ResourceDescriptions))]
        [Browsable(true)]
        public SpectrumFrequencyDetector FrequencyDetector
        {
            get { return (SpectrumFrequencyDetector)this["FrequencyDetector"]; }
            set { this["FrequencyDetector"] = value; }
        }

        /// <summary>
        /// Gets or sets the current time detector
        /// </summary>
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("StringContextCategory", typeof(ResourceDescriptions))]
        [LocalizedDescription("SpectrumTimeDetectorDescription", typeof(ResourceDescriptions))]
        [LocalizedDisplayName("SpectrumTimeDetectorDisplayName", typeof(ResourceDescriptions))]
        [Browsable(true)]
        public SpectrumTimeDetector TimeDetector
        {
            get { return (SpectrumTimeDetector)this["TimeDetector"]; }
            set { this["TimeDetector"] = value; }
        }

        /// <summary>
        /// Gets or sets the current window.
        /// </summary>
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("StringContextCategory", typeof(ResourceDescriptions))]
        [LocalizedDescription("SpectrumWindowDescription", typeof(ResourceDescriptions))]
        [LocalizedDisplayName("SpectrumWindowDisplayName", typeof(ResourceDescriptions))]
        [Browsable(true)]
        public SpectrumWindow Window
        {
            get { return (SpectrumWindow)this["Window"]; }
            set { this["Window"] = value; }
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

            // Calculate the number of available spectrum points based on the start frequency,
            // the stop frequency, and the selected RBW.
            Frequency rbw = this.ResolutionBandwidths.SelectedItem;
            long?[] frequency = { this.StartFrequency.Hertz, this.StopFrequency.Hertz, rbw != null ? rbw.Hertz : null };

            if (frequency[0].HasValue && frequency[1].HasValue && frequency[2].HasValue)
            {
                long span = frequency[1].Value - frequency[0].Value;
                long samples = span / frequency[2].Value;

                // Validate sample size.
                if (samples > MaxSampleCount)
                {
                    results.AddResult(new ValidationResult(ResourceDescriptions.SpectrumScanValidation, this, Constants.StartFrequencyDataMember, null, null));
                }
            }

            return results;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Gets a value indicating whether the technology will use the uplink frequency band or the generalized band.
        /// </summary>
        protected override bool HasUplinkBands
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region Construction

        /// <summary>
        /// Creates a new instance of <see cref="SpectrumScanSettingsBase"/>.
        /// </summary>
        protected SpectrumScanSettingsBase()
        {
            this.ClearAllResolutionBandwidths();

            foreach (var technology in this.Technologies)
            {
                foreach (var rbw in ResolutionBandwidthHelper.ResolutionBandwidths)
                {
                    this.AddResolutionBandwidth(technology, rbw);
                }
            }
        }

        /// <summary>
        /// Creates a new instance of <see cref="SpectrumScanSettingsBase"/>.
        /// </summary>
        /// <param name="identity">The unique identity associated with the object.</param>
        protected SpectrumScanSettingsBase(Guid identity)
            : base(identity)
        {
        }

        #endregion

        #region Deserialization Constructor

        /// <summary>
        /// Creates a new instance of <see cref="SpectrumScanSettingsBase"/>.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Serialization context.</param>
        protected SpectrumScanSettingsBase(SerializationInfo info, StreamingContext context)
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
    }
}
