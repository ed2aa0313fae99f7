using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Runtime.Serialization;
using System.Security;
using System;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Frames.Garterio.Enums;
using NORRIRA.Equipment.Garterio.Properties;
using NORRIRA.Equipment.Garterio.Utility;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Garterio.Settings
{
    using Resources = NORRIRA.Equipment.Garterio.Properties.Resources;

    /// <summary>
    /// Provides general configuration settings for the signal scanning.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public abstract class SignalScanSettingsBase : SignalScanSettings, ISettings
    {
        #region Constants

        internal const string ScanTypePropertyName = "ScanType";
        internal const string TopNumberPropertyName = "TopNumber";

        internal const string PilotScanSortTypePropertyName = "PilotScanSortType";
        internal const string FrameStructureTypePropertyName = "FrameStructureType";
        internal const string UpLinkDownlinkConfigurationPropertyName = "UpLinkDownlinkConfiguration";
        internal const string SpecialSubframeConfigurationPropertyName = "SpecialSubframeConfiguration";

        internal const string PSSMeasurementPropertyName = "PSSMeasurement";
        internal const string SSSMeasurementPropertyName = "SSSMeasurement";
        internal const string RS0MeasurementPropertyName = "RS0Measurement";
        internal const string RS1MeasurementPropertyName = "RS1Measurement";
        internal const string TimeslotMeasurementPropertyName = "TimeslotMeasurement";
        internal const string BCHMeasurementPropertyName = "BCHMeasurement";
        internal const string CoChannelDetectionMeasurementPropertyName = "CoChannelDetectionMeasurement";
        internal const string MultiPathMeasurementPropertyName = "MultiPathMeasurement";
        internal const string RBMeasurementPropertyName = "RBMeasurement";
        internal const string FourAntennaMeasurementPropertyName = "FourAntennaMeasurement";
        internal const string BandwidthValuePropertyName = "BandwidthValue";

        #endregion

        #region Fields

        private bool suspendNotify;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets settings helper of Garterio.
        /// </summary>
        /// <value>
        /// Settings helper of Garterio.
        /// </value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public ISettingsHelper SettingsHelper { get; set; }

        /// <summary>
        /// Gets friendly equipment name string.
        /// </summary>
        /// <returns>A string contains equipment name.</returns>
        public override string ToString()
        {
            return Resources.StringSignalScanScanning;
        }

        private ProtocolType _protocol;
        /// <summary>
        /// Gets or sets network type of current equipment.
        /// </summary>
        /// <value>Network type of current equipment.</value>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public ProtocolType Protocol
        {
            get
            {
                return _protocol;
            }
            set
            {
                _protocol = value;
            }
        }

        /// <summary>
        /// Gets scan type readonly flag.
        /// </summary>
        /// <remarks>
        /// We don't need judge connection and scanning status, because we always read the property before set write enable.
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public virtual bool IsScanTypeReadOnly
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets or sets signal scan type.
        /// </summary>
        /// <value>
        /// Signal scan type.
        /// </value>
        [ReadOnlyDependency("IsScanTypeReadOnly", true, typeof(EqualityDependencyEvaluator))]
        [LocalizedDescription("StringSignalScanTypeDescription", typeof(Resources))]
        [LocalizedDisplayName("StringSignalScanTypeDisplayName", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(LteSignalScanTypeConverter))]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        public LteSignalScanType ScanType
        {
            get
            {
                return (LteSignalScanType)this[ScanTypePropertyName];

            }
            set
            {
                this[ScanTypePropertyName] = value;
            }
        }

        /// <summary>
        /// Gets full band scan flag.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public bool IsLtePilotFullBandScan
        {
            get
            {
                return ScanType == LteSignalScanType.FullBandScan;
            }
        }

        /// <summary>
        /// Gets or sets the top number.
        /// </summary>
        /// <value>
        /// The top number.
        /// </value>
        [LocalizedDisplayName("StringTopNumberDisplayName", typeof(Resources))]
        [RangeValidator(1, RangeBoundaryType.Inclusive, 32, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "StringTopNumberValidation")]
        [LocalizedDescription("StringTopNumberDescription", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        public int TopNumber
        {
            get
            {
                return (int)this[TopNumberPropertyName];
            }
            set
            {
                this[TopNumberPropertyName] = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of pilot scan sort.
        /// </summary>
        /// <value>
        /// The type of pilot scan sort.
        /// </value>
        [LocalizedDisplayName("StringPilotScanSortTypeDisplayName", typeof(Resources))]
        [LocalizedDescription("StringPilotScanSortTypeDescription", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        public LtePilotScanSortType PilotScanSortType
        {
            get
            {
                return (LtePilotScanSortType)this[PilotScanSortTypePropertyName];
            }
            set
            {
                this[PilotScanSortTypePropertyName] = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of the frame structure.
        /// </summary>
        /// <value>
        /// The type of the frame structure.
        /// </value>
        [ReadOnlyDependency("IsScanTypeReadOnly", true, typeof(EqualityDependencyEvaluator))]
        [LocalizedDisplayName("StringFrameStructureTypeDisplayName", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDescription("StringFrameStructureTypeDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        public LteFrameStructureType FrameStructureType
        {
            get
            {
                return (LteFrameStructureType)this[FrameStructureTypePropertyName];
            }
            set
            {
                this[FrameStructureTypePropertyName] = value;
            }
        }

        /// <summary>
        /// Gets or sets up link downlink configuration index, between 0 ~ 6 inclusive.
        /// </summary>
        /// <value>Up link downlink configuration.</value>
        [LocalizedDisplayName("StringUpLinkDownlinkConfigurationDisplayName", typeof(Resources))]
        [RangeValidator(0, RangeBoundaryType.Inclusive, 6, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "StringUpLinkDownlinkConfigurationValidation")]
        [LocalizedDescription("StringUpLinkDownlinkConfigurationDescription", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        public int UpLinkDownlinkConfiguration
        {
            get
            {
                return (int)this[UpLinkDownlinkConfigurationPropertyName];
            }
            set
            {
                this[UpLinkDownlinkConfigurationPropertyName] = value;
            }
        }

        /// <summary>
        /// Gets or sets special subframe configuration index.
        /// </summary>
        /// <value>Special subframe configuration.</value>
        [LocalizedDisplayName("StringSubframeConfigurationDisplayName", typeof(Resources))]
        [RangeValidator(0, RangeBoundaryType.Inclusive, 8, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "StringSubframeConfigurationValidation")]
        [LocalizedDescription("StringSubframeConfigurationDescription", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        public int SpecialSubframeConfiguration
        {
            get
            {
                return (int)this[SpecialSubframeConfigurationPropertyName];
            }
            set
            {
                this[SpecialSubframeConfigurationPropertyName] = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the scanner will measure PSS.
        /// </summary>
        /// <value>
        /// <c>true</c> if the scanner will measure PSS; otherwise, <c>false</c>.
        /// </value>
        [LocalizedDisplayName("StringPSSMeasurementDisplayName", typeof(Resources))]
        [LocalizedDescription("StringPSSMeasurementDescription", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        public bool PSSMeasurement
        {
            get
            {
                return (bool)this[PSSMeasurementPropertyName];
            }
            set
            {
                this[PSSMeasurementPropertyName] = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the scanner will measure SSS.
        /// </summary>
        /// <value>
        /// <c>true</c> if the scanner will measure SSS; otherwise, <c>false</c>.
        /// </value>
        [LocalizedDisplayName("StringSSSMeasurementDisplayName", typeof(Resources))]
        [LocalizedDescription("StringSSSMeasurementDescription", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        public bool SSSMeasurement
        {
            get
            {
                return (bool)this[SSSMeasurementPropertyName];
            }
            set
            {
                this[SSSMeasurementPropertyName] = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the scanner will measure RS0.
        /// </summary>
        /// <value>
        /// <c>true</c> if the scanner will measure RS0; otherwise, <c>false</c>.
        /// </value>
        [LocalizedDisplayName("StringRS0MeasurementDisplayName", typeof(Resources))]
        [LocalizedDescription("StringRS0MeasurementDescription", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        public bool RS0Measurement
        {
            get
            {
                return (bool)this[RS0MeasurementPropertyName];
            }
            set
            {
                this[RS0MeasurementPropertyName] = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the scanner will measure RS1.
        /// </summary>
        /// <value>
        /// <c>true</c> if the scanner will measure RS1; otherwise, <c>false</c>.
        /// </value>
        [LocalizedDisplayName("StringRS1MeasurementDisplayName", typeof(Resources))]
        [LocalizedDescription("StringRS1MeasurementDescription", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        public bool RS1Measurement
        {
            get
            {
                return (bool)this[RS1MeasurementPropertyName];
            }
            set
            {
                this[RS1MeasurementPropertyName] = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [timeslot measurement].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [timeslot measurement]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedDisplayName("StringTimeslotMeasurementDisplayName", typeof(Resources))]
        [LocalizedDescription("StringTimeslotMeasurementDescription", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        public bool TimeslotMeasurement
        {
            get
            {
                return (bool)this[TimeslotMeasurementPropertyName];
            }
            set
            {
                this[TimeslotMeasurementPropertyName] = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the BCH measurement is configured.
        /// </summary>
        /// <value>
        /// If it is <c>true</c>, the LTE scan task will execute the BCH measurement.
        /// Otherwise, it won't.
        /// </value>
        [LocalizedDisplayName("StringBCHMeasurementDisplayName", typeof(Resources))]
        [LocalizedDescription("StringBCHMeasurementDescription", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        public bool BCHMeasurement
        {
            get
            {
                return (bool)this[BCHMeasurementPropertyName];
            }
            set
            {
                this[BCHMeasurementPropertyName] = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the scanner will execute co-channel detection measurement.
        /// </summary>
        /// <value>
        /// <c>true</c> if the scanner will execute co-channel detection measurement; otherwise, <c>false</c>.
        /// </value>
        [LocalizedDisplayName("StringCoChannelDetectionMeasurementDisplayName", typeof(Resources))]
        [LocalizedDescription("StringCoChannelDetectionMeasurementDescription", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        public bool CoChannelDetectionMeasurement
        {
            get
            {
                return (bool)this[CoChannelDetectionMeasurementPropertyName];
            }
            set
            {
                this[CoChannelDetectionMeasurementPropertyName] = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the scanner will execute multiPath measurement.
        /// </summary>
        /// <value>
        /// <c>true</c> if the scanner will execute multiPath measurement; otherwise, <c>false</c>.
        /// </value>
        [LocalizedDisplayName("StringMultiPathMeasurementDisplayName", typeof(Resources))]
        [LocalizedDescription("StringMultiPathMeasurementDescription", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        public bool MultiPathMeasurement
        {
            get
            {
                return (bool)this[MultiPathMeasurementPropertyName];
            }
            set
            {
                this[MultiPathMeasurementPropertyName] = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the LTE scan task will execute the Resource Element measurement. 
        /// </summary>
        /// <value>
        ///   <c>true</c> if the LTE scan task will execute the Resource Element measurement.; otherwise, <c>false</c>.
        /// </value>
        [Browsable(false)]
        [ReadOnlyDependency("IsLtePilotFullBandScan", true, typeof(EqualityDependencyEvaluator))]
        [LocalizedDisplayName("StringRBMeasurementDisplayName", typeof(Resources))]
        [LocalizedDescription("StringRBMeasurementDescription", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        public bool RBMeasurement
        {
            get
            {
                return (bool)this[RBMeasurementPropertyName];
            }
            set
            {
                this[RBMeasurementPropertyName] = value;
            }
        }


        /// <summary>
        /// 是否为RB Index只读。
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public bool IsRBIndexReadOnly
        {
            get
            {
                if (RBMeasurement
                    && !ScanType.Equals(LteSignalScanType.FullBandScan))
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [four antenna measurement] is configured.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [four antenna measurement]; otherwise, <c>false</c>.
        /// </value>
        [Browsable(false)]
        [LocalizedDisplayName("StringFourAntennaMeasurementDisplayName", typeof(Resources))]
        [LocalizedDescription("StringFourAntennaMeasurementDescription", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        public bool FourAntennaMeasurement
        {
            get
            {
                return (bool)this[FourAntennaMeasurementPropertyName];
            }
            set
            {
                this[FourAntennaMeasurementPropertyName] = value;
            }
        }

        /// <summary>
        /// Gets or sets the scan bandwidth.
        /// </summary>
        /// <value>
        /// The scan bandwidth.
        /// </value>
        [LocalizedDescription("StringScanMeasuredBandwidthDescription", typeof(Resources))]
        [LocalizedDisplayName("StringScanMeasuredBandwidthDisplayName", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumConverter))]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        public LteScanMeasureBandwidth BandwidthValue
        {
            get
            {
                return (LteScanMeasureBandwidth)this[BandwidthValuePropertyName];
            }
            set
            {
                this[BandwidthValuePropertyName] = value;
            }
        }

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SignalScanSettingsBase"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="helper">The helper.</param>
        protected SignalScanSettingsBase()
        {
            this.SettingsHelper = new SettingsHelper();
        }

        protected SignalScanSettingsBase(Guid identity, ISettingsHelper helper) : base(identity)
        {
            this.SettingsHelper = new SettingsHelper();
            this.SettingsHelper = helper;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SignalScanSettingsBase"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected SignalScanSettingsBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.SettingsHelper = new SettingsHelper();
            if (PersistentSettingsBase.IsCrossDomainSerialize(context) && info == null)
            {
                throw new ArgumentNullException("info");
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Gets the data associated with this object instance for a serialization operation to take place in a different appdomain and populates the specified
        ///  <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with the required data.
        /// </summary>
        /// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"/>) for this cross domain serialization.</param>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/>
        ///  to be populated with serialization data.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="info"/> is null.</exception>
        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context) && info == null)
            {
                throw new ArgumentNullException("info");
            }
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Called when property changed.
        /// </summary>
        /// <param name="sender">The control who causes this event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
        protected override void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Protocol" && !suspendNotify)
            {
                this.suspendNotify = true;
                ScanBaseSettings settings = sender as ScanBaseSettings;
                if (settings != null)
                {
                    if (settings.SelectedTechnologyDescriptor != null)
                    {
                        this.Protocol = TechnologyConverter.ToProtocolType(settings.SelectedTechnologyDescriptor);
                    }
                    else
                    {
                        this.Protocol = ProtocolType.GSM;
                    }
                }

                suspendNotify = false;
            }

            base.OnPropertyChanged(sender, e);
        }

        /// <summary>
        /// Save settings.
        /// </summary>
        /// <param name="saveAll">if set to <see langword="true" /> will save all settings values.</param>
        protected override void OnSave(bool saveAll = true)
        {
            base.OnSave(saveAll);
        }

        /// <summary>
        /// Reset settings.
        /// </summary>
        protected override void OnReset()
        {
            base.OnReset();
        }
        #endregion
    }
}
