using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using System.Security;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using static NORRIRA.Business.Wimax;
using NORRIRA.Configuration;
using NORRIRA.Equipment.DRT.Business;
using NORRIRA.Equipment.DRT.Enum;
using NORRIRA.Equipment.DRT.Properties;

namespace NORRIRA.Equipment.DRT.Settings
{
    using Resources = NORRIRA.Equipment.DRT.Properties.Resources;

    /// <summary>
    /// The settings for performing a wimax preamble scan.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class PreambleScanContextSettings : ContextSettingsSet
    {
        // The previous selected preamble index;
        private SelectableComparableItemCollection<PreambleIndex> previouslySelectedPreambleIndex;

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="PreambleScanContextSettings"/> class using the specified
        /// instance ID.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        public PreambleScanContextSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Creates a new instance of <see cref="PreambleScanContextSettings"/>.
        /// </summary>
        /// <param name="identity">The identity used by the factory to create a new instance of the settings.</param>
        /// <returns>The settings with the given identity.</returns>
        public override ContextSettingsSet OnCreateSet(string identity)
        {
            PreambleScanContextSettings settings = new PreambleScanContextSettings(identity);
            SelectableComparableItemCollection<PreambleIndex> collection = new SelectableComparableItemCollection<PreambleIndex>();
            foreach (SelectableItem<PreambleIndex> item in collection)
            {
                SelectableItem<PreambleIndex> clone = new SelectableItem<PreambleIndex>(item.Item);
                collection.Add(clone);
            }

            settings.PreambleIndexList = collection;
            return settings;
        }

        /// <summary>
        /// Returns the string that represents this instance of <see cref="PreambleScanContextSettings"/>.
        /// </summary>
        /// <returns>The string that represents this instance of <see cref="PreambleScanContextSettings"/>.</returns>
        public override string ToString()
        {
            return Resources.PreambleScanSettingsDisplayName;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the scanning operation of this context. This can be any
        /// of the values of <see cref="PilotScanType"/>.
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("PilotScanTypeDescription", typeof(Resources))]
        [LocalizedDisplayName("PilotScanTypeDisplayName", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [RefreshProperties(RefreshProperties.All)]
        [UserScopedSetting]
        public PilotScanType ScanType
        {
            get { return (PilotScanType)this[global::NORRIRA.Equipment.DRT.Properties.Settings.ScanType]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.ScanType] = value; }
        }

        /// <summary>
        /// Gets or sets the scanning mode.
        /// </summary>
        /// <value>The mode of the scanning operation.</value>
        [Browsable(false)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringScanModeDescription", typeof(Resources))]
        [LocalizedDisplayName("StringScanModeDisplayName", typeof(Resources))]
        [UserScopedSetting]
        public ScanModeOptions ScanMode
        {
            get { return (ScanModeOptions)this[global::NORRIRA.Equipment.DRT.Properties.Settings.ScanMode]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.ScanMode] = value; }
        }

        /// <summary>
        /// Gets or sets the logging mode.
        /// </summary>
        /// <value>The logging mode.</value>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringLoggingModeDescription", typeof(Resources))]
        [LocalizedDisplayName("StringLoggingModeDisplayName", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        public LoggingModeOptions LoggingMode
        {
            get { return (LoggingModeOptions)this[global::NORRIRA.Equipment.DRT.Properties.Settings.LoggingMode]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.LoggingMode] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether enable logging of preamble
        /// index power.
        /// </summary>
        /// <value>
        /// <b>True</b> indicates to log the preamble
        /// index power; otherwise, <b>False</b>.
        /// </value>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringEnablePreambleIndexPowerDescription", typeof(Resources))]
        [LocalizedDisplayName("StringEnablePreambleIndexPowerDisplayName", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnablePreambleIndexPower
        {
            get { return (bool)this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnablePreambleIndexPower]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnablePreambleIndexPower] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether enable logging of preamble
        /// index CINR.
        /// </summary>
        /// <value>
        /// <b>True</b> indicates to log the preamble
        /// index CINR; otherwise, <b>False</b>.
        /// </value>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringEnablePreambleIndexCinrDescription", typeof(Resources))]
        [LocalizedDisplayName("StringEnablePreambleIndexCinrDisplayName", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnablePreambleIndexCinr
        {
            get { return (bool)this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnablePreambleIndexCinr]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnablePreambleIndexCinr] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether enable logging of the
        /// preamble index CFO.
        /// </summary>
        /// <value>
        /// <b>True</b> indicates to log the
        /// preamble index CFO; otherwise, <b>False</b>.
        /// </value>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringEnablePreambleIndexCfoDescription", typeof(Resources))]
        [LocalizedDisplayName("StringEnablePreambleIndexCfoDisplayName", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnablePreambleIndexCfo
        {
            get { return (bool)this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnablePreambleIndexCfo]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnablePreambleIndexCfo] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether enable logging of channel 
        /// delay spread.
        /// </summary>
        /// <value>
        /// <b>True</b> indicates to log the channel delay spread;
        /// otherwise, <b>False</b>.
        /// </value>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringEnableDelaySpreadDescription", typeof(Resources))]
        [LocalizedDisplayName("StringEnableDelaySpreadDisplayName", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableDelaySpread
        {
            get { return (bool)this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableDelaySpread]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableDelaySpread] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether enable logging of channel
        /// absolute delay.
        /// </summary>
        /// <value>
        /// <b>True</b> indicates to log the channel absolute delay;
        /// otherwise, <b>False</b>.
        /// </value>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringEnableAbsoluteDelayDescription", typeof(Resources))]
        [LocalizedDisplayName("StringEnableAbsoluteDelayDisplayName", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableAbsoluteDelay
        {
            get { return (bool)this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableAbsoluteDelay]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableAbsoluteDelay] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether enable logging of mapped
        /// pilot CINR.
        /// </summary>
        /// <value>
        /// <b>True</b> indicates to log the mapped pilot CINR; otherwise,
        /// <b>False</b>.
        /// </value>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringEnableDlMapPilotCinrDescription", typeof(Resources))]
        [LocalizedDisplayName("StringEnableDlMapPilotCinrDisplayName", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableDlMapPilotCinr
        {
            get { return (bool)this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableDlMapPilotCinr]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableDlMapPilotCinr] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether enable logging of mapped 
        /// pilot power.
        /// </summary>
        /// <value>
        /// <b>True</b> indicates to log the mapped pilot power; otherwise
        /// <b>False</b>.
        /// </value>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringEnableDlMapPilotPowerDescription", typeof(Resources))]
        [LocalizedDisplayName("StringEnableDlMapPilotPowerDisplayName", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableDlMapPilotPower
        {
            get { return (bool)this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableDlMapPilotPower]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableDlMapPilotPower] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether enable logging of mapped
        /// downlink map data power.
        /// </summary>
        /// <value>
        /// <b>True</b> indicates to log the mapped downlink map data power;
        /// otherwise, <b>False</b>.
        /// </value>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringEnableDlMapDataPowerDescription", typeof(Resources))]
        [LocalizedDisplayName("StringEnableDlMapDataPowerDisplayName", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableDlMapDataPower
        {
            get { return (bool)this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableDlMapDataPower]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableDlMapDataPower] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether frequency reuse config 3 is enabled during
        /// a preamble scan.
        /// </summary>
        /// <value>
        /// If <b>true</b>, indicates that frequency reuse config 3 is to be enabled.
        /// If <b>false</b>, indicates that frequency reuse config 3 is NOT to be enabled.
        /// </value>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringEnableFrequencyReuseConfig3Description", typeof(Resources))]
        [LocalizedDisplayName("StringEnableFrequencyReuseConfig3DisplayName", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableFrequencyReuseConfig3
        {
            get { return (bool)this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableFrequencyReuseConfig3]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableFrequencyReuseConfig3] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether AGC is enabled.
        /// </summary>
        /// <value>
        /// <b>True</b> indicates that AGC is enabled;
        /// otherwise, <b>False</b>.
        /// </value>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringEnableAgcDescription", typeof(Resources))]
        [LocalizedDisplayName("StringEnableAgcDisplayName", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableAgc
        {
            get { return (bool)this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableAgc]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableAgc] = value; }
        }

        /// <summary>
        /// Gets or sets the measurement mode.
        /// </summary>
        /// <value>The mode of the measurement.</value>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringMeasurementModeDescription", typeof(Resources))]
        [LocalizedDisplayName("StringMeasurementModeDisplayName", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        public ModeConfigOptions MeasurementMode
        {
            get { return (ModeConfigOptions)this[global::NORRIRA.Equipment.DRT.Properties.Settings.MeasurementMode]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.MeasurementMode] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether and how to log
        /// channel response time domain.
        /// </summary>
        /// <value>
        /// <b>True</b> indicates to log the channel response time domain;
        /// otherwise, <b>False</b>.
        /// </value>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringEnableChannelResponseTimeDomainDescription", typeof(Resources))]
        [LocalizedDisplayName("StringEnableChannelResponseTimeDomainDisplayName", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableChannelResponseTimeDomain
        {
            get { return (bool)this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableChannelResponseTimeDomain]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableChannelResponseTimeDomain] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether and how to log
        /// channel response frequency domain.
        /// </summary>
        /// <value>
        /// <b>True</b> indicates to log the channel response frequency domain;
        /// otherwise, <b>False</b>.
        /// </value>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringEnableChannelResponseFrequencyDomainDescription", typeof(Resources))]
        [LocalizedDisplayName("StringEnableChannelResponseFrequencyDomainDisplayName", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableChannelResponseFrequencyDomain
        {
            get { return (bool)this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableChannelResponseFrequencyDomain]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableChannelResponseFrequencyDomain] = value; }
        }

        /// <summary>
        /// Gets or sets the top N value, which specifies the number of 
        /// top preamble indices to collect during TopN scan mode.
        /// </summary>
        /// <value>The number of top preamble indices to collect.</value>
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringTopNValueDescription", typeof(Resources))]
        [LocalizedDisplayName("StringTopNValueDisplayName", typeof(Resources))]
        [CLSCompliant(false)]
        [RangeValidator(1, RangeBoundaryType.Inclusive,
            114, RangeBoundaryType.Inclusive,
            MessageTemplateResourceName = "StringWiMAXTopNValueValidation",
            MessageTemplateResourceType = typeof(Resources))]
        [ReadOnlyDependency("ScanType", PilotScanType.TopN, typeof(EqualityDependencyEvaluator), Negated = true)]
        [ValidatorComposition(CompositionType.Or)]
        [UserScopedSetting]
        [DependencyValidator]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        public int TopNValue
        {
            get { return (int)this[global::NORRIRA.Equipment.DRT.Properties.Settings.TopNValue]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.TopNValue] = value; }
        }

        /// <summary>
        /// Gets or sets the preamble index collection.
        /// </summary>
        /// <value>The preamble indices to scan.</value>
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringPreambleIndexListDescription", typeof(Resources))]
        [LocalizedDisplayName("StringPreambleIndexListDisplayName", typeof(Resources))]
        [Editor(typeof(MultiSelectableItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [DependencyValidator]
        [CountSelectedItemValidator(1, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive)]
        [ValidatorComposition(CompositionType.Or)]
        [Browsable(true)]
        [ReadOnlyDependency("ScanType", PilotScanType.Target, typeof(EqualityDependencyEvaluator), Negated = true)]
        [UserScopedSetting]
        public SelectableComparableItemCollection<PreambleIndex> PreambleIndexList
        {
            get
            {
                if (previouslySelectedPreambleIndex != null &&
                    PreambleIndexCollection.SelectedItems.AreEqualTo(previouslySelectedPreambleIndex))
                {
                    return PreambleIndexCollection;
                }

                SelectableComparableItemCollection<PreambleIndex> selectedPreambleIndexCollection = PreambleIndexCollection.SelectedItems;

                // fill in the bindingList first with the preambleIndices.
                SelectableComparableItemCollection<PreambleIndex> fullPreambleIndexCollection = GetPreambleIndexCollection();
                PreambleIndexCollection = fullPreambleIndexCollection;

                // select the previously selected items again.
                foreach (SelectableItem<PreambleIndex> item in selectedPreambleIndexCollection)
                {
                    PreambleIndexCollection.Select(item.Item);
                }

                previouslySelectedPreambleIndex = PreambleIndexCollection.SelectedItems;
                return PreambleIndexCollection;
            }
            set { PreambleIndexCollection = value; }
        }

        /// <summary>
        /// Gets or sets the signal detection threshold, which specifies the
        /// threshold over which the preamble searcher will treat the signal
        /// as the preamble index.
        /// </summary>
        /// <value>The signal detection threshold.</value>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringDetectThresholdDescription", typeof(Resources))]
        [LocalizedDisplayName("StringDetectThresholdDisplayName", typeof(Resources))]
        [RangeValidator(-32f, RangeBoundaryType.Inclusive,
            31.75f, RangeBoundaryType.Inclusive)]
        [UserScopedSetting]
        public float DetectThreshold
        {
            get { return (float)this[global::NORRIRA.Equipment.DRT.Properties.Settings.DetectThreshold]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.DetectThreshold] = value; }
        }

        /// <summary>
        /// Gets or sets the preamble index detection threshold, which specifies
        /// the threshold over which a signal is considered to contain a preamble.
        /// </summary>
        /// <value>The index detection threshold.</value>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringDecodeThresholdDescription", typeof(Resources))]
        [LocalizedDisplayName("StringDecodeThresholdDisplayName", typeof(Resources))]
        [RangeValidator(-32f, RangeBoundaryType.Inclusive,
            31.75f, RangeBoundaryType.Inclusive)]
        [UserScopedSetting]
        public float DecodeThreshold
        {
            get { return (float)this[global::NORRIRA.Equipment.DRT.Properties.Settings.DecodeThreshold]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.DecodeThreshold] = value; }
        }

        /// <summary>
        /// Gets the preamble index collection.
        /// </summary>
        /// <value>The preamble index collection.</value>
        [Browsable(false)]
        [RefreshProperties(RefreshProperties.All)]
        private SelectableComparableItemCollection<PreambleIndex> PreambleIndexCollection
        {
            get { return (SelectableComparableItemCollection<PreambleIndex>)this[global::NORRIRA.Equipment.DRT.Properties.Settings.PreambleIndexList]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.PreambleIndexList] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether statistical information of all the
        /// samples taken in one stationary period should be logged separately, instead of
        /// logging all the samples together.
        /// </summary>
        /// <value>
        /// <b>True</b> if statistical information should be logged separately; otherwise,
        /// <b>False</b> if statistical information should be logged together with all the
        /// samples within a stationary period.
        /// </value>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringEnableStatisticalInformationDescription", typeof(Resources))]
        [LocalizedDisplayName("StringEnableStatisticalInformationDisplayName", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableStatisticalInformation
        {
            get { return (bool)this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableStatisticalInformation]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableStatisticalInformation] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating the number of samples needed for making statistics.
        /// </summary>
        /// <value>
        /// The number of samples needed for making statistics.
        /// </value>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringNumberOfSamplesForStatsDescription", typeof(Resources))]
        [LocalizedDisplayName("StringNumberOfSamplesForStatsDisplayName", typeof(Resources))]
        [RangeValidator(0, RangeBoundaryType.Inclusive, 
            10, RangeBoundaryType.Inclusive)]
        [UserScopedSetting]
        public int NumberOfSamplesForStats
        {
            get { return (int)this[global::NORRIRA.Equipment.DRT.Properties.Settings.NumberOfSamplesForStats]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.NumberOfSamplesForStats] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the MS and BS perform capture (repeated data collection)
        /// starting at the initial ranging burst position marked by the Frame Prefix (OFDMA start time with 0.5ms
        /// resolution, measured from the beginning of the frame).
        /// </summary>
        /// <value>
        /// Set to <b>True</b> to enable the capture of frame prefix. Set to
        /// <b>False</b> to disable the capture of frame prefix.
        /// </value>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringEnableFramePrefixDescription", typeof(Resources))]
        [LocalizedDisplayName("StringEnableFramePrefixDisplayName", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableFramePrefix
        {
            get { return (bool)this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableFramePrefix]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableFramePrefix] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the equipment should log downlink map.
        /// </summary>
        /// <value>
        /// <b>True</b> if downlink map is to be logged; otherwise,
        /// <b>False</b>.
        /// </value>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringEnableDownlinkMapDescription", typeof(Resources))]
        [LocalizedDisplayName("StringEnableDownlinkMapDisplayName", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableDownlinkMap
        {
            get { return (bool)this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableDownlinkMap]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableDownlinkMap] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the equipment should log uplink map.
        /// </summary>
        /// <value>
        /// <b>True</b> if uplink map is to be logged; otherwise,
        /// <b>False</b>.
        /// </value>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringEnableUplinkMapDescription", typeof(Resources))]
        [LocalizedDisplayName("StringEnableUplinkMapDisplayName", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableUplinkMap
        {
            get { return (bool)this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableUplinkMap]; }
            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableUplinkMap] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to enable logging to DCD.
        /// </summary>
        /// <value>
        /// <b>True</b> indicates enabling logging to DCD; otherwise,
        /// <b>False</b>.
        /// </value>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringEnableDcdDescription", typeof(Resources))]
        [LocalizedDisplayName("StringEnableDcdDisplayName", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableDcd
        {
            get { return (bool)this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableDcd]; }

            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableDcd] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to enable logging to UCD.
        /// </summary>
        /// <value>
        /// <b>True</b> indicates enabling logging to UCD; otherwise,
        /// <b>False</b>.
        /// </value>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringEnableUcdDescription", typeof(Resources))]
        [LocalizedDisplayName("StringEnableUcdDisplayName", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableUcd
        {
            get { return (bool)this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableUcd]; }

            set { this[global::NORRIRA.Equipment.DRT.Properties.Settings.EnableUcd] = value; }
        }
        #endregion

        /// <summary>
        /// Loads the serialized contents of a <see cref="PreambleScanContextSettings"/> from
        /// an existing serialization data.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/> object containing the serialized data.</param>
        /// <param name="context">The <see cref="StreamingContext"/> object indicating the context of the
        /// serialization process.</param>
        protected PreambleScanContextSettings(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                if (info == null)
                {
                    throw new System.ArgumentNullException("info");
                }

                object serializedObj = info.GetValue(global::NORRIRA.Equipment.DRT.Properties.Settings.PreambleIndexList,
                    typeof(SelectableComparableItemCollection<PreambleIndex>));
                if (serializedObj != null)
                {
                    this.previouslySelectedPreambleIndex = (SelectableComparableItemCollection<PreambleIndex>)serializedObj;
                }
            }
        }

        /// <inheritdoc />
        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                info.AddValue(global::NORRIRA.Equipment.DRT.Properties.Settings.PreambleIndexList, this.previouslySelectedPreambleIndex);
            }
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Restores the collection
        /// </summary>
        protected override void OnReset()
        {
            SelectableComparableItemCollection<PreambleIndex> collection = PreambleIndexList;
            collection.UnselectAll();
            base.OnReset();

            PreambleIndexList = collection;
        }

        /// <summary>
        /// Saves this collection of settings where the value is locked on
        /// the last selected item before saving.
        /// </summary>
        /// <param name="saveAll">
        /// <b>True</b> indicates to save all settings including stored
        /// ones; otherwise, only save those that have been changed
        /// (i.e., call <see cref="System.Configuration.ApplicationSettingsBase.IsDirty"/> before saving).
        /// </param>
        protected override void OnSave(bool saveAll = true)
        {
            SelectableComparableItemCollection<PreambleIndex> collection = PreambleIndexList;
            PreambleIndexCollection = PreambleIndexList.SelectedItems;

            this.previouslySelectedPreambleIndex = null;
            base.OnSave(saveAll);

            PreambleIndexList = collection;
        }

        // Gets the preamble index collection.
        private static SelectableComparableItemCollection<PreambleIndex> GetPreambleIndexCollection()
        {
            SelectableComparableItemCollection<PreambleIndex> indexCollection = new SelectableComparableItemCollection<PreambleIndex>();

            for (int index = PreambleIndexRange.Min; index <= PreambleIndexRange.Max; index++)
            {
                indexCollection.Add(new SelectableItem<PreambleIndex>(new PreambleIndex(index)));
            }

            return indexCollection;
        }
    }
}
