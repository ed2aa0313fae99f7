using System;
using System.Configuration;
using System.ComponentModel;
using System.Runtime.Serialization;


using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using NORRIRA.DataModel;
using NORRIRA.ServiceModel;
using NORRIRA.Configuration;
using NORRIRA.Services;
using NORRIRA.Services.Scan.Enums;

using NORRIRA.Equipment.Framework.Settings;

using NORRIRA.Equipment.PCTEL.Utility;



namespace NORRIRA.Equipment.PCTEL.Settings
{
    using NORRIRA.Equipment.PCTEL.Properties;
    /// <summary>
    /// Sequence scanner settings holder class which is accessed by all components.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public abstract class EnhancedPowerScanSettingsBase : NORRIRA.Services.Settings.EnhancedPowerScanSettings, ISettings
    {
        #region Data Members

        private ISettingsHelper settingsHelper;

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the settings helper instance.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ISettingsHelper SettingsHelper
        {
            get { return this.settingsHelper; }
            set { this.settingsHelper = value; }
        }
        /// <summary>
        /// Gets or sets the Channel Bandwidth Value
        /// </summary>
        [UserScopedSetting]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringChannelStyleDisplayName", typeof(Resources))]
        [LocalizedDescription("StringChannelStyleDescription", typeof(Resources))]
        [Browsable(true)]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumConverter))]
        public EnhancedPowerScanChannelBandwidth ChannelStyle
        {
            get { return (EnhancedPowerScanChannelBandwidth)this["ChannelStyle"]; }
            set { this["ChannelStyle"] = value; }
        }

        /// <summary>
        /// Gets or sets the reference time used for n/2 ms and n/5 ms modes.
        /// </summary>
        [UserScopedSetting]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringTimePeriodReferenceDisplayName", typeof(Resources))]
        [LocalizedDescription("StringTimePeriodReferenceDescription", typeof(Resources))]
        [Browsable(true)]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumConverter))]
        public EnhancedPowerMode TimePeriodReference
        {
            get { return (EnhancedPowerMode)this["TimePeriodReference"]; }
            set { this["TimePeriodReference"] = value; }
        }

        /// <summary>
        /// Gets or sets the Timing Period Mark Value
        /// </summary>
        [RangeValidator(1, RangeBoundaryType.Inclusive, 20000, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "StringTimingPeriodMarkValidation", MessageTemplateResourceType = typeof(Resources))]
        [UserScopedSetting]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringTimingPeriodMarkDisplayName", typeof(Resources))]
        [LocalizedDescription("StringTimingPeriodMarkDescription", typeof(Resources))]
        [Browsable(true)]
        public int TimingPeriodMark
        {
            get
            {
                return (int)this["TimingPeriodMark"];
            }
            set { this["TimingPeriodMark"] = value; }
        }
        /// <summary>
        /// Gets or sets the Timing Period Mark Offset
        /// </summary>
        [RangeDependency(0, RangeBoundaryType.Inclusive, "TimingPeriodMark", RangeBoundaryType.Exclusive, MessageTemplateResourceName = "StringTimingPeriodMarkOffsetValidation", MessageTemplateResourceType = typeof(Resources))]
        [UserScopedSetting]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringTimingPeriodMarkOffsetDisplayName", typeof(Resources))]
        [LocalizedDescription("StringTimingPeriodMarkOffsetDescription", typeof(Resources))]
        [Browsable(true)]
        public int TimingPeriodMarkOffset
        {
            get { return (int)this["TimingPeriodMarkOffset"]; }
            set { this["TimingPeriodMarkOffset"] = value; }
        }

        /// <summary>
        /// Gets or sets Measurement Window Width
        /// </summary>
        [RangeValidator(0, RangeBoundaryType.Inclusive, 400, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "StringMeasurementWindowValidation", MessageTemplateResourceType = typeof(Resources))]
        [UserScopedSetting]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringMeasurementWindowDisplayName", typeof(Resources))]
        [LocalizedDescription("StringMeasurementWindowDescription", typeof(Resources))]
        [ValidatorComposition(CompositionType.Or)]
        [Browsable(true)]
        public int MeasurementWindow
        {
            get { return (int)this["MeasurementWindow"]; }
            set { this["MeasurementWindow"] = value; }
        }
        /// <summary>
        /// Gets or sets Number of Bins value
        /// </summary>
        [RangeValidator(1, RangeBoundaryType.Inclusive, 2560, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "StringNumberOfBinsValidation", MessageTemplateResourceType = typeof(Resources))]
        [UserScopedSetting]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringNumberOfBinsDisplayName", typeof(Resources))]
        [LocalizedDescription("StringNumberOfBinsDescription", typeof(Resources))]
        [Browsable(true)]
        public int NumberOfBins
        {
            get
            {
                return (int)this["NumberOfBins"];
            }
            set
            {
                if ((this.TimePeriodReference == EnhancedPowerMode.Tp_10Ms) && (value % 2 == 0))
                {
                    if (value < Int32.MaxValue)
                    {
                        value++;
                    }
                    else
                    {
                        value--;
                    }
                }
                this["NumberOfBins"] = value; ;
            }
        }

        /// <summary>
        /// Gets or sets the resolution bandwidth frequency resolution.
        /// </summary>
        [UserScopedSetting]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringResolutionBandwidthDisplayName", typeof(Resources))]
        [LocalizedDescription("StringResolutionBandwidthDescription", typeof(Resources))]
        [Browsable(true)]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumConverter))]
        public EnhancedPowerResolutionBandwidth ResolutionBandwidth
        {
            get { return (EnhancedPowerResolutionBandwidth)this["ResolutionBandwidth"]; }
            set { this["ResolutionBandwidth"] = value; }
        }
        /// <summary>
        /// Gets or sets the frequency step size. This is the number of Hz between two complex IQ samples consecutive in time contained in the datagram. A value of zero means the same as the ResolutionBandwidth.
        /// </summary>
        [MethodDependency("ValidateFrequencyStepSize")]
        [UserScopedSetting]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringFrequencyStepSizeDisplayName", typeof(Resources))]
        [LocalizedDescription("StringFrequencyStepSizeDescription", typeof(Resources))]
        [Browsable(true)]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumConverter))]
        public EnhancedPowerResolutionBandwidth FrequencyStepSize
        {
            get { return (EnhancedPowerResolutionBandwidth)this["FrequencyStepSize"]; }
            set { this["FrequencyStepSize"] = value; }
        }

        #endregion

        /// <summary>
        /// Validates that the frequency step size matches the resolution bandwidth
        /// </summary>
        /// <param name="negated">Deprecated parameter.</param>
        /// <returns>Null when the validation succeeds. ValidationResult if the validation fails.</returns>
        [MethodDependencyValidatorMethod()]
        public ValidationResult ValidateFrequencyStepSize(bool negated)
        {
            // For FFT modes, the frequency step size must be one of the designated values
            if ( (((int)this.ResolutionBandwidth) <= 1800) && (((int)this.FrequencyStepSize) < ((int)this.ResolutionBandwidth)) )
            {
                return new ValidationResult(Resources.StringResolutionBandwidthSmallValidation, this, null, null, null);
            }

            // For the Friis modes, the frequency step size must match the resolution bandwidth
            if ((((int)this.ResolutionBandwidth) > 1800) && (((int)this.FrequencyStepSize) != ((int)this.ResolutionBandwidth)))
            {
                return new ValidationResult(Resources.StringResolutionBandwidthBigValidation, this, null, null, null);
            }
            return null;
        }

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="EnhancedPowerScanSettingsBase"/> class.
        /// </summary>
        protected EnhancedPowerScanSettingsBase()
        {

            this.settingsHelper = new NORRIRA.Equipment.PCTEL.Utility.SettingsHelper();
        }

        // Written (it stood nowhere; the model settings make their sets with it), as the other scan settings'.
        protected EnhancedPowerScanSettingsBase(Guid identity, ISettingsHelper helper)
            : base(identity)
        {
            this.settingsHelper = helper ?? new NORRIRA.Equipment.PCTEL.Utility.SettingsHelper();
        }

        #endregion

        #region Serialization

        /// <summary>
        /// Initializes a new instance of the <see cref="EnhancedPowerScanSettingsBase"/> class.
        /// </summary>
        /// <param name="info">The SerializationInfo instance.</param>
        /// <param name="context">The StreamingContext instance.</param>
        protected EnhancedPowerScanSettingsBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.settingsHelper = new NORRIRA.Equipment.PCTEL.Utility.SettingsHelper();
        }

        /// <summary>
        /// Gets the serialization data in response to the GetObjectData call.
        /// </summary>
        /// <param name="info">The SerializationInfo instance.</param>
        /// <param name="context">The StreamingContext instance.</param>
        [System.Security.SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        #endregion
    }
}
