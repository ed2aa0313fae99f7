namespace NORRIRA.Equipment.PCTEL.Settings
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Configuration;
    using System.Runtime.Serialization;

    using Microsoft.Practices.EnterpriseLibrary.Validation;

    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.PCTEL.Application.Enums;
    using NORRIRA.Services.Scan.Enums;
    using NORRIRA.Services.Settings;

    using Utility;
    using Properties;

    /// <summary>
    /// Settings class for a spectrum scan.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class SpectrumScanIBFlexSettings : SpectrumScanSettingsBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumScanIBFlexSettings" /> class.
        /// </summary>
        /// <param name="identity">The identity of the setting.</param>
        /// <param name="helper">The settings helper.</param>
        // Written: the constructor that 073's module registers the settings with (InjectionConstructor()), as the other models' settings have.
        public SpectrumScanIBFlexSettings()
        {
        }

        public SpectrumScanIBFlexSettings(Guid identity, ISettingsHelper helper)
            : base(identity, helper)
        {
        }

        /// <summary>
        /// Gets the display name for the settings.
        /// </summary>
        /// <value>The display name for the settings.</value>
        public override string SettingsDisplayName
        {
            get
            {
                return Resources.StringPCTELIBFlexDisplayName;
            }
        }

        /// <summary>
        /// Gets the description of the settings.
        /// </summary>
        /// <value>The description of the settings.</value>
        public override string SettingsDescription
        {
            get { return Resources.StringPCTELIBFlexDescription; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumScanIBFlexSettings" /> class.
        /// </summary>
        /// <param name="info">
        /// The serialization info.
        /// </param>
        /// <param name="context">
        /// The streaming context for the serialization.
        /// </param>
        protected SpectrumScanIBFlexSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Called when a new settings instance should be created.
        /// </summary>
        /// <param name="identity">A new identificator for the settings instance.</param>
        /// <returns>A new instance of the <see cref="SpectrumScanIBFlexSettings"/> class.</returns>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new SpectrumScanIBFlexSettings(identity, this.SettingsHelper);
        }
    }
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class SpectrumScanSettingsBase : SpectrumScanSettings, ISettings
    {
        /// <summary>
        /// Gets or sets the number of sweeps.
        /// </summary>
        /// <value>The number of sweeps.</value>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringNumberOfSweepsDescription", typeof(Resources))]
        [LocalizedDisplayName("StringNumberOfSweepsDisplayName", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        public NumberOfSweep NumberOfSweeps
        {
            get { return (NumberOfSweep)this["NumberOfSweeps"]; }
            set { this["NumberOfSweeps"] = value; }
        }

        /// <summary>
        /// Validates the settings programmatically
        /// </summary>
        /// <returns>The validation results.</returns>
        public override ValidationResults OnValidate()
        {
            ValidationResults result = new ValidationResults();

            if (this.ResolutionBandwidths.SelectedItem != null && 
                this.ResolutionBandwidths.SelectedItem.Hertz.HasValue) 
            {
               short numberOfPoints = NORRIRA.Equipment.PCTEL.Application.Request.SpectrumAnalysisRequest.CalculateNumberOfPoints(
               this.StartFrequency,
               this.StopFrequency,
               (ResolutionBandwidth)this.ResolutionBandwidths.SelectedItem.Hertz.Value);

              if (numberOfPoints > 2560)
              {
                  result.AddResult(new ValidationResult(Resources.StringSpectrumScanValidation, this, "NumberOfSweeps", null, null));
              }
            }
            
            return result;
        }
		
        /// <summary>
        /// Gets a value indicating whether Uplink Channels are supported
        /// </summary>
        protected override bool HasUplinkBands
        {
            get { return true; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumScanSettingsBase" /> class.
        /// </summary>
        protected SpectrumScanSettingsBase()
        {
            SettingsHelper = new SettingsHelper();
            this.ClearAllResolutionBandwidths();
            foreach (Technology technology in this.Technologies)
            {
                foreach (Frequency resolutionBandwidth in GetBandwidthResolutions(technology))
                {
                    this.AddResolutionBandwidth(technology, resolutionBandwidth);
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumScanSettingsBase" /> class.
        /// </summary>
        /// <param name="identity">The identity of this settings.</param>
        /// <param name="helper">The settings helper.</param>
        protected SpectrumScanSettingsBase(Guid identity, ISettingsHelper helper)
            : base(identity)
        {
            SettingsHelper = new SettingsHelper();
            this.SettingsHelper = helper;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumScanSettingsBase" /> class.
        /// </summary>
        /// <param name="info">
        /// The serialization info.
        /// </param>
        /// <param name="context">
        /// The streaming context for the serialization.
        /// </param>
        protected SpectrumScanSettingsBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            SettingsHelper = new SettingsHelper();
        }

        /// <summary>
        /// The method to helping serialize the object.
        /// </summary>
        /// <param name="info">
        /// The serialization info.
        /// </param>
        /// <param name="context">
        /// The streaming context for the serialization.
        /// </param>
        [System.Security.SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
				
        /// <summary>
        /// Gets the bandwidth resolutions.
        /// </summary>
        /// <param name="technology">The technology.</param>
        protected static IEnumerable<Frequency> GetBandwidthResolutions(Technology technology)
        {
            return BandwidthResolutionHelper.Instance.GetBandwidthResolutions(technology);
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ISettingsHelper SettingsHelper
        {
            get { return this.settingsHelper; }
            set { this.settingsHelper = value; }
        }

        private ISettingsHelper settingsHelper;
    }

}
