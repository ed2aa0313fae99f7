/*
 * Holds the user-scoped spectrum-scan settings, with every value kept in the base class's keyed
 * store and read or written through string-named indexer entries. The range constants feed the
 * validation attributes on the numeric properties, and the localization attributes take names,
 * descriptions and validation messages from the resource class. When a change named TriggeredScan
 * or ResolutionBandwidth comes from a SpectrumScanSettings sender, OnPropertyChanged reads that
 * sender's frequency span and selected bandwidth, recomputes MeasurementPoints, and then passes
 * the event on to the base class.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using NORRIRA.Configuration;
using NORRIRA.Equipment.DRT.Properties;

using Resource = NORRIRA.Equipment.DRT.Properties.Resources;

using NORRIRA.Business;
using NORRIRA.Equipment.DRT.Enum;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.DRT.Settings
{
    using Resources = NORRIRA.Equipment.DRT.Properties.Resources;

    [Serializable]
    [SettingsProvider(typeof (PersistentSettingsProvider))]
    public partial class SpectrumScanContextSettings : ContextSettingsSet
    {
        #region Constructors

        /// <summary>
        /// The instance identity goes unchanged to the base class, which keys this set by it.
        /// </summary>
        public SpectrumScanContextSettings(string instanceIdentity) : base(instanceIdentity) { }

        /// <summary>
        /// Returns the localized display name, so any place that shows the set as text sees that
        /// name.
        /// </summary>
        public override string ToString()
        {
            return Resources.SpectrumScanSettingsDisplayName;
        }

        #endregion

        #region Private Constant Variables

        /// <summary>
        /// The bounds are inclusive and in microseconds, as the Us suffix and the RangeValidator
        /// attributes below show.
        /// </summary>
        private const int AverageTimeUsMin = 1;

        private const int AverageTimeUsMax = 65535;

        private const int BlockTimeUsMin = 1;

        private const int BlockTimeUsMax = 20000;

        private const int OffsetTimeUsMin = 0;

        private const int OffsetTimeUsMax = 2500;

        /// <summary>
        /// These bounds also define the formula in UpdateMeasurementPoints, which subtracts from
        /// the maximum.
        /// </summary>
        private const int MeasurementPointsMin = 0;

        private const int MeasurementPointsMax = 3001;

        #endregion

        #region reserved public Settings<T>

        [Browsable(false)]
        [LocalizedDescription("StringScanModeDescription", typeof (Resource))]
        [UserScopedSetting]
        [LocalizedDisplayName("StringScanModeDisplayName", typeof (Resource))]
        [LocalizedCategory("StringContextCategory", typeof (Resource))]
        public ScanModeOptions ScanMode
        {
            // The key string must match the property name exactly; unboxing throws if the stored
            // value is null or of another type.
            get { return (ScanModeOptions) this["ScanMode"]; }
            set { this["ScanMode"] = value; }
        }

        [LocalizedDisplayName("StringLoggingModeDisplayName", typeof (Resource))]
        [Browsable(true)]
        [TypeConverter(typeof (EnumDescriptionConverter))]
        [LocalizedCategory("StringContextCategory", typeof (Resource))]
        [LocalizedDescription("StringLoggingModeDescription", typeof (Resource))]
        [UserScopedSetting]
        public LoggingModeOptions LoggingMode
        {
            get { return (LoggingModeOptions) this["LoggingMode"]; }
            set { this["LoggingMode"] = value; }
        }

        /// <summary>
        /// The validator checks that AverageTime lies in 1..65535 inclusive; a value outside it
        /// fails with the localized StringAverageTimeValidation message.
        /// </summary>
        [RangeValidator(AverageTimeUsMin, RangeBoundaryType.Inclusive, AverageTimeUsMax, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "StringAverageTimeValidation", MessageTemplateResourceType = typeof (Resource))]
        [LocalizedCategory("StringContextCategory", typeof (Resource))]
        [LocalizedDisplayName("StringAverageTimeDisplayName", typeof (Resource))]
        [LocalizedDescription("StringAverageTimeDescription", typeof (Resource))]
        [UserScopedSetting]
        [Browsable(true)]
        public int AverageTime
        {
            get { return (int) this["AverageTime"]; }
            set { this["AverageTime"] = value; }
        }

        /// <summary>
        /// RefreshProperties.All makes a property grid re-query every property after this one
        /// changes, because the read-only state of other properties depends on it.
        /// </summary>
        [TypeConverter(typeof (BoolDescriptionConverter))]
        [LocalizedDescription("StringTriggeredScanDescription", typeof (Resource))]
        [LocalizedDisplayName("StringTriggeredScanDisplayName", typeof (Resource))]
        [RefreshProperties(RefreshProperties.All)]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof (Resource))]
        public bool TriggeredScan
        {
            get { return (bool) this["TriggeredScan"]; }
            set { this["TriggeredScan"] = value; }
        }

        /// <summary>
        /// Its read-only state is tied to TriggeredScan through ReadOnlyDependency, with the
        /// expected value false and Negated set.
        /// </summary>
        [LocalizedDisplayName("StringResolutionBandwidthDisplayName", typeof (Resource))]
        [Browsable(false)]
        [LocalizedCategory("StringContextCategory", typeof (Resource))]
        [LocalizedDescription("StringResolutionBandwidthDescription", typeof (Resource))]
        [UserScopedSetting]
        [TypeConverter(typeof (EnumDescriptionConverter))]
        [ReadOnlyDependency("TriggeredScan", false, typeof (EqualityDependencyEvaluator), Negated = true)]
        public ResolutionBandwidth ResolutionBandwidth
        {
            get { return (ResolutionBandwidth) this["ResolutionBandwidth"]; }
            set { this["ResolutionBandwidth"] = value; }
        }

        /// <summary>
        /// Valid from 0 to 2500 inclusive. Its read-only state is tied to TriggeredScan with the
        /// expected value true, the opposite of ResolutionBandwidth.
        /// </summary>
        [Browsable(true)]
        [RangeValidator(OffsetTimeUsMin, RangeBoundaryType.Inclusive, OffsetTimeUsMax, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "StringOffsetTimeValidation", MessageTemplateResourceType = typeof (Resource))]
        [UserScopedSetting]
        [LocalizedCategory("StringContextCategory", typeof (Resource))]
        [LocalizedDescription("StringOffsetTimeDescription", typeof (Resource))]
        [LocalizedDisplayName("StringOffsetTimeDisplayName", typeof (Resource))]
        [ReadOnlyDependency("TriggeredScan", true, typeof (EqualityDependencyEvaluator), Negated = true)]
        public int OffsetTime
        {
            get { return (int) this["OffsetTime"]; }
            set { this["OffsetTime"] = value; }
        }

        [RangeValidator(BlockTimeUsMin, RangeBoundaryType.Inclusive, BlockTimeUsMax, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "StringBlockTimeValidation", MessageTemplateResourceType = typeof (Resource))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof (Resource))]
        [LocalizedDescription("StringBlockTimeDescription", typeof (Resource))]
        [LocalizedDisplayName("StringBlockTimeDisplayName", typeof (Resource))]
        [ReadOnlyDependency("TriggeredScan", true, typeof (EqualityDependencyEvaluator), Negated = true)]
        public int BlockTime
        {
            get { return (int) this["BlockTime"]; }
            set { this["BlockTime"] = value; }
        }

        /// <summary>
        /// Derived, not entered: OnPropertyChanged recomputes it, and RefreshProperties.All makes a
        /// grid show the new value.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof (Resource))]
        [LocalizedDescription("StringMeasurementPointsDescription", typeof (Resource))]
        [LocalizedDisplayName("StringMeasurementPointsDisplayName", typeof (Resource))]
        [RangeValidator(MeasurementPointsMin, RangeBoundaryType.Inclusive, MeasurementPointsMax, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "StringMeasurementPointsValidation", MessageTemplateResourceType = typeof (Resource))]
        public int MeasurementPoints
        {
            get { return (int) this["MeasurementPoints"]; }
            // The setter is protected, so outside code cannot write this value; within the class
            // only the recompute in OnPropertyChanged sets it.
            protected set { this["MeasurementPoints"] = value; }
        }

        #endregion

        #region ContextSettingsSet Methods

        /// <summary>
        /// Returns a new instance of this derived type for the given identity, so a set made
        /// through this override keeps the spectrum-scan properties.
        /// </summary>
        public override ContextSettingsSet OnCreateSet(string identity)
        {
            return new SpectrumScanContextSettings(identity);
        }

        #endregion

        #region Serialization

        /// <summary>
        /// The deserialization constructor that the Serializable attribute needs; the base class
        /// restores the stored values from info.
        /// </summary>
        protected SpectrumScanContextSettings(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion

        #region Context Settings Initialization

        protected override void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these two change names trigger a recompute; every other change goes straight to
            // the base call.
            if (e.PropertyName == "TriggeredScan" || e.PropertyName == "ResolutionBandwidth")
            {
                // If the sender is not a SpectrumScanSettings, the cast gives null and the
                // recompute is skipped.
                var settings = sender as SpectrumScanSettings;

                // The recompute needs a selected bandwidth and non-null Hertz values for start,
                // stop and resolution; if any is missing, MeasurementPoints keeps its old value.
                if (settings != null && settings.ResolutionBandwidths.SelectedItem != null)
                {
                    var startFreq = settings.StartFrequency.Hertz;
                    if (startFreq != null)
                    {
                        var startFrequency = startFreq.Value;
                        var stopFrequency = settings.StopFrequency.Hertz;
                        if (stopFrequency != null)
                        {
                            var stopFrequencyVal = stopFrequency.Value;
                            var res = settings.ResolutionBandwidths.SelectedItem.Hertz;
                            if (res != null)
                            {
                                var resolutionHertz = res.Value;
                                var resolution = resolutionHertz;
                                MeasurementPoints = UpdateMeasurementPoints(startFrequency, stopFrequencyVal, resolution);
                            }
                        }
                    }
                }
            }

            // Runs for every change, including one that caused a recompute, and only after
            // MeasurementPoints has been updated.
            base.OnPropertyChanged(sender, e);
        }

        /// <summary>
        /// Counts the bins across the span, including both ends, and returns the maximum minus that
        /// count.
        /// </summary>
        private static int UpdateMeasurementPoints(double startFrequency, double stopFrequency, double resolution)
        {
            const int measurementPointsMax = MeasurementPointsMax;

            // Example: start 1,000,000 Hz, stop 2,000,000 Hz and resolution 1,000 Hz give
            // 1,000,000 / 1,000 + 1 = 1001 bins, and 3001 − 1001 = 2000. Math.Ceiling rounds a
            // fractional bin count up before the int cast.
            return measurementPointsMax - (int)Math.Ceiling(((stopFrequency - startFrequency) / resolution) + 1);
        }

        #endregion
    }
}
