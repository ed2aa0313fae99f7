/*
 * Holds the user-scoped settings of a signal scan and prepares them for a property grid. The
 * getter of ChannelStyle rebuilds the stored channel-style list when the selected style changes.
 * The sub-band start choices are derived from the selected channel style, and the sub-band count
 * choices from the selected start. Three long fields cache the value each list was last built
 * from, with -1 meaning that no list has been built yet. Saving writes only the selected channel
 * styles to the store and then puts the full list back for display.
 */
namespace NORRIRA.Equipment.PCTEL.Settings
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Configuration;
    using System.Linq;
    using System.Runtime.Serialization;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.PCTEL.Application;
    using NORRIRA.Equipment.PCTEL.Application.Enums;
    using NORRIRA.Services;
    using NORRIRA.Services.Scan.Enums;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using NORRIRA.Equipment.PCTEL.Utility;
    using Properties;

    #endregion

    /// <summary>
    /// Each persisted property reads and writes the keyed settings store through this[name]. Pairs
    /// such as ChannelStyle with SelectedChannelStyle, or SubBandStart with SubBandStartCollection,
    /// split a grid-facing view that is not serialized from a hidden collection that is.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public abstract class SignalScanSettingsBase : NORRIRA.Services.Settings.SignalScanSettings, ISettings
    {
        /// <summary>
        /// Starts as a new SettingsHelper in every constructor; the constructor that takes a helper
        /// then replaces it with the one passed in.
        /// </summary>
        private ISettingsHelper helper;
        /// <summary>
        /// Channel-style value that SelectedChannelStyle was last rebuilt from. -1 forces the next
        /// read of ChannelStyle to rebuild the list.
        /// </summary>
        private long previouslySelectedChannelStyle;
        /// <summary>
        /// Channel-style value that SubBandStartCollection was last built from. -1 forces the next
        /// read of SubBandStart to rebuild the list.
        /// </summary>
        private long previouslyUsedChannelStyleForSubBand;
        /// <summary>
        /// Sub-band start value that SubBandCountCollection was last built from. ChannelStyle sets
        /// it back to -1 so that a new style also rebuilds the count list.
        /// </summary>
        private long previousSubBandStart;
        /// <summary>
        /// Copy of MeasurementMode, refreshed whenever that property is read or set.
        /// IsMeasurementModeTdLte reads this copy rather than the store, so it only reflects the
        /// stored mode after MeasurementMode has been accessed.
        /// </summary>
        private EnhancedSignalScanReferenceSignalMeasurementMode currentMeasurementMode;

        /// <summary>
        /// Gets or sets the settings helper.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ISettingsHelper SettingsHelper
        {
            get { return this.helper; }
            set { this.helper = value; }
        }

        /// <summary>
        /// Performs validation of the settings.
        /// </summary>
        /// <returns>The list of <see cref="ValidationResult" />s.</returns>
        public override ValidationResults OnValidate()
        {
            var results = new ValidationResults();

            // The channel-style check runs only when 1 to 12 band/channel descriptors are
            // selected. With none, or with 13 or more, no result is added here.
            var selectedItems = BandChannelDescriptors.SelectedItems;
            if (selectedItems.Count > 0 && selectedItems.Count <= 12)
            {
                // Only the first selected style is checked. If no style is selected, validation
                // passes.
                var selectableItem = SelectedChannelStyle.FirstOrDefault(item => item.Selected);
                if (selectableItem != null)
                {
                    // An empty filter result means no selected band/channel matches the chosen
                    // style. That adds one error against the ChannelStyle property.
                    var items = BandChannelConverter.FilterOnChannelStyle(selectedItems, (ChannelStyle)selectableItem.Value);
                    if (items.Count == 0)
                    {
                        results.AddResult(new ValidationResult(Resources.StringValidationChannelStyle, this, "ChannelStyle", null, null));
                    }
                }
            }

            return results;
        }

        [LocalizedDisplayName("StringChannelStyleDisplayName", typeof(Resources))]
        [LocalizedDescription("StringChannelStyleDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumConverter))]
        [Editor(typeof(SingleSelectableItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public SelectableItemCollection<EnumItem> ChannelStyle
        {
            get
            {
                // Reduces the stored list to its selected entries. The first of them, or 0 when
                // none is selected, is the key for the option list.
                var collection = new EnumItemCollection(from e in SelectedChannelStyle
                                                        where e.Selected
                                                        select e);
                var badChannelStyle = collection.Any() ? collection.First().Value : 0;

                EnumItemCollection channelOptions;
                // The list is rebuilt only when the selected style differs from the cached one, so
                // repeated reads by the grid reuse the stored list.
                if (previouslySelectedChannelStyle != badChannelStyle)
                {
                    // Asks for the full set of style options, which is expected to come back with
                    // the current style marked as selected. This replaces the stored list and
                    // updates the cache.
                    channelOptions = ChannelStyleHelper.GetSignalScanChannelStyles(badChannelStyle);
                    if (channelOptions != null)
                    {
                        SelectedChannelStyle = channelOptions;
                        previouslySelectedChannelStyle = badChannelStyle;
                        // A changed style must also rebuild the sub-band count list, so its cache
                        // is reset.
                        previousSubBandStart = -1;
                    }
                    else
                    {
                        // With no options available, the store keeps only the selected items and
                        // the cache is set to -1. The next read then compares against -1 and asks
                        // the helper again.
                        previouslySelectedChannelStyle = -1;
                        SelectedChannelStyle = collection;
                        previousSubBandStart = -1;
                    }
                }

                // The grid receives a fresh SelectableItemCollection copy, not the stored
                // EnumItemCollection itself.
                var filteredResult = new SelectableItemCollection<EnumItem>();
                filteredResult.AddRange(SelectedChannelStyle);

                return filteredResult; 
            }

            // The grid's edited selection is written straight into the store. The next get
            // compares the newly selected value with the cache and rebuilds the options if it
            // changed.
            set { this.SelectedChannelStyle = new EnumItemCollection(value); }
        }

        [UserScopedSetting]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(false)]
        public EnumItemCollection SelectedChannelStyle
        {
            // Holds every style option with its Selected flag while the object is in use. OnSave
            // persists only the selected entries.
            get { return (EnumItemCollection)this["SelectedChannelStyle"]; }
            set { this["SelectedChannelStyle"] = value; }
        }

        [UserScopedSetting]
        [Browsable(false)]
        public int MaxNumberOfSelectedChannels
        {
            get { return (int)this["MaxNumberOfSelectedChannels"]; }
            set { this["MaxNumberOfSelectedChannels"] = value; }
        }

        /// <summary>
        /// Accepted range is -120 to -20 inclusive; values outside it produce the
        /// StringRssiValidation message.
        /// </summary>
        [LocalizedDisplayName("StringCarrierRssiThresholdDisplayName", typeof(Resources))]
        [LocalizedDescription("StringCarrierRssiThresholdDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [RangeValidator(-120d, RangeBoundaryType.Inclusive, -20d, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "StringRssiValidation", MessageTemplateResourceType = typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        public double CarrierRssiThreshold
        {
            get { return (double)this["CarrierRssiThreshold"]; }
            set { this["CarrierRssiThreshold"] = value; }
        }

        /// <summary>
        /// Accepted range is 1 to 16 inclusive.
        /// </summary>
        [LocalizedDisplayName("StringNumberOfSignalsDisplayName", typeof(Resources))]
        [LocalizedDescription("StringNumberOfSignalsDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [RangeValidator(1, RangeBoundaryType.Inclusive, 16, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "StringNumberOfSignalsValidation", MessageTemplateResourceType = typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        public int NumberOfSignals
        {
            get { return (int)this["NumberOfSignals"]; }
            set { this["NumberOfSignals"] = value; }
        }

        [LocalizedDisplayName("StringNumberOfAntennaPortsDisplayName", typeof(Resources))]
        [LocalizedDescription("StringNumberOfAntennaPortsDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public NumberOfAntennaPort NumberOfAntennaPorts
        {
            get { return (NumberOfAntennaPort)this["NumberOfAntennaPorts"]; }
            set { this["NumberOfAntennaPorts"] = value; }
        }

        [LocalizedDisplayName("StringCyclicPrefixDisplayName", typeof(Resources))]
        [LocalizedDescription("StringCyclicPrefixDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public CyclicPrefix CyclicPrefix
        {
            get { return (CyclicPrefix)this["CyclicPrefix"]; }
            set { this["CyclicPrefix"] = value; }
        }

        /// <summary>
        /// Accepted range is -150 to -20 inclusive, the same bounds and message as
        /// ReferenceSignalSortingMeasurementThreshold.
        /// </summary>
        [LocalizedDisplayName("StringSyncSignalSortingMeasurementThresholdDisplayName", typeof(Resources))]
        [LocalizedDescription("StringSyncSignalSortingMeasurementThresholdDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [RangeValidator(-150d, RangeBoundaryType.Inclusive, -20d, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "StringRsRpValidation", MessageTemplateResourceType = typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        public double SyncSignalSortingMeasurementThreshold
        {
            get { return (double)this["SyncSignalSortingMeasurementThreshold"]; }
            set { this["SyncSignalSortingMeasurementThreshold"] = value; }
        }

        [LocalizedDisplayName("StringSyncSignalDataModeDisplayName", typeof(Resources))]
        [LocalizedDescription("StringSyncSignalDataModeDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [Editor(typeof(FlagsEnumEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        [UserScopedSetting]
        public SyncSignalDataModes SyncSignalDataMode
        {
            get { return (SyncSignalDataModes)this["SyncSignalDataMode"]; }
            set { this["SyncSignalDataMode"] = value;}
        }

        [LocalizedDisplayName("StringSyncSignalOperationalModeDisplayName", typeof(Resources))]
        [LocalizedDescription("StringSyncSignalOperationalModeDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        public SyncSignalOperationalMode SyncSignalOperationalMode
        {
            get { return (SyncSignalOperationalMode)this["SyncSignalOperationalMode"]; }
            set { this["SyncSignalOperationalMode"] = value; }
        }

        /// <summary>
        /// Accepted range is -150 to -20 inclusive.
        /// </summary>
        [LocalizedDisplayName("StringReferenceSignalSortingMeasurementThresholdDisplayName", typeof(Resources))]
        [LocalizedDescription("StringReferenceSignalSortingMeasurementThresholdDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [RangeValidator(-150d, RangeBoundaryType.Inclusive, -20d, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "StringRsRpValidation", MessageTemplateResourceType = typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        public double ReferenceSignalSortingMeasurementThreshold
        {
            get { return (double)this["ReferenceSignalSortingMeasurementThreshold"]; }
            set { this["ReferenceSignalSortingMeasurementThreshold"] = value; }
        }

        [LocalizedDisplayName("StringReferenceSignalDataModeDisplayName", typeof(Resources))]
        [LocalizedDescription("StringReferenceSignalDataModeDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [Editor(typeof(FlagsEnumEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(false)]
        [UserScopedSetting]
        public ReferenceSignalDataModes ReferenceSignalDataMode
        {
            get { return (ReferenceSignalDataModes)this["ReferenceSignalDataMode"]; }
            set { this["ReferenceSignalDataMode"] = value; }
        }

        [LocalizedDisplayName("StringReferenceSignalOperationalModeDisplayName", typeof(Resources))]
        [LocalizedDescription("StringReferenceSignalOperationalModeDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        public ReferenceSignalOperationalMode ReferenceSignalOperationalMode
        {
            get { return (ReferenceSignalOperationalMode)this["ReferenceSignalOperationalMode"]; }
            set { this["ReferenceSignalOperationalMode"] = value; }
        }

        /// <summary>
        /// RefreshProperties.All makes the grid requery every property after a change, which lets
        /// HideSubband take effect at once. The MethodDependency attribute ties this property to
        /// OnFilterOnBandSelection.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedDisplayName("StringMeasurementModeDisplayName", typeof(Resources))]
        [LocalizedDescription("StringMeasurementModeDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumConverter))]
        [MethodDependency("OnFilterOnBandSelection")]
        [Browsable(true)]
        [UserScopedSetting]
        public EnhancedSignalScanReferenceSignalMeasurementMode MeasurementMode
        {
            get
            {
                // Reading also refreshes the cached copy used by IsMeasurementModeTdLte.
                this.currentMeasurementMode = (EnhancedSignalScanReferenceSignalMeasurementMode)this["MeasurementMode"];
                return this.currentMeasurementMode;
            }
            set
            {
                // The cache is updated together with the store so that band validation sees the
                // new mode immediately.
                this.currentMeasurementMode = value;
                this["MeasurementMode"] = value;
            }
        }

        /// <summary>
        /// Number of resource blocks per sub-band. It is the divisor in both sub-band range
        /// calculations, so it must be greater than zero.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        public int SubBandSize
        {
            get { return (int)this["SubBandSize"]; }
            set { this["SubBandSize"] = value; }
        }

        /// <summary>
        /// Its choices run from 0 to the last sub-band index of the selected channel style. It is
        /// shown only for the modes that make HideSubband false.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedDisplayName("StringSubBandStartDisplayName", typeof(Resources))]
        [LocalizedDescription("StringSubBandStartDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [HiddenDependency("HideSubband", true, typeof(EqualityDependencyEvaluator))]
        [Editor(typeof(SingleSelectableItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumConverter))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        public SelectableItemCollection<EnumItem> SubBandStart
        {
            get
            {
                return GetSubBandStartCollection();
            }
            set
            {
                // Stores the grid's edited selection. The cache is untouched, so the list is
                // rebuilt only when the channel style changes.
                SubBandStartCollection = new EnumItemCollection(value);
            }
        }

        /// <summary>
        /// Its choices run from 1 to the number of sub-bands left after the selected start, so
        /// start plus count never passes the end of the channel.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedDisplayName("StringSubBandCountDisplayName", typeof(Resources))]
        [LocalizedDescription("StringSubBandCountDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [HiddenDependency("HideSubband", true, typeof(EqualityDependencyEvaluator))]
        [Editor(typeof(SingleSelectableItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumConverter))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        public SelectableItemCollection<EnumItem> SubBandCount
        {
            get
            {
                return GetSubBandCountCollection();
            }
            set
            {
                // Stores the grid's edited count. A rebuild keeps this selection when it is still
                // within the new range.
                SubBandCountCollection = new EnumItemCollection(value);
            }
        }

        [UserScopedSetting]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public EnumItemCollection SubBandCountCollection
        {
            get { return (EnumItemCollection)this["SubBandCountCollection"]; }
            set { this["SubBandCountCollection"] = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [UserScopedSetting]
        [Browsable(false)]
        public EnumItemCollection SubBandStartCollection
        {
            get { return (EnumItemCollection)this["SubBandStartCollection"]; }
            set { this["SubBandStartCollection"] = value; }
        }

        /// <summary>
        /// Method to handle filter on selection of invalid band for measurement mode
        /// </summary>
        /// <param name="negated">Gets a value indicating whether the rule result is to be negated.</param>
        [MethodDependencyValidatorMethod]
        public ValidationResult OnFilterOnBandSelection(bool negated)
        {
            // Returns null when no band conflicts with the mode. Every selected band is checked,
            // and the last mismatch found is returned.
            ValidationResult validationResult = null;
            if (this.SelectedBands != null)
            {
                foreach (var band in this.SelectedBands)
                {
                    // A TDD band needs a TD-LTE mode, and a non-TDD band needs a non-TD-LTE mode.
                    // Either mismatch raises the same error on MeasurementMode.
                    if (Lte.AllTddBands.Contains(band) && !IsMeasurementModeTdLte)
                    {
                        validationResult = new ValidationResult(Resources.StringFilterOnMeasurementModeValidation, this, "MeasurementMode", null, null);
                    }
                    else if (!Lte.AllTddBands.Contains(band) && IsMeasurementModeTdLte)
                    {
                        validationResult = new ValidationResult(Resources.StringFilterOnMeasurementModeValidation, this, "MeasurementMode", null, null);
                    }
                }
            }

            return validationResult;
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool HideSubband
        {
            get
            {
                // True for every mode except the four ISR component modes (LTE and TD-LTE, each
                // with cdma and cdma EVDO). SubBandStart and SubBandCount name this property in
                // their HiddenDependency attributes with the value true.
                return MeasurementMode != EnhancedSignalScanReferenceSignalMeasurementMode.LteComponentForISRcdma
                    && MeasurementMode != EnhancedSignalScanReferenceSignalMeasurementMode.LteComponentForISRcdmaEVDO
                    && MeasurementMode != EnhancedSignalScanReferenceSignalMeasurementMode.TdLteComponentForISRcdma
                    && MeasurementMode != EnhancedSignalScanReferenceSignalMeasurementMode.TdLteComponentForISRcdmaEVDO;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SignalScanSettingsBase"/> class.
        /// </summary>
        protected SignalScanSettingsBase()
        {
            // All three caches start at -1, so the first reads of ChannelStyle, SubBandStart and
            // SubBandCount build their lists.
            this.helper = new SettingsHelper();
            this.previouslySelectedChannelStyle = -1;
            this.previouslyUsedChannelStyleForSubBand = -1;
            this.previousSubBandStart = -1;
            // When no technology is configured, the settings default to a single Lte technology.
            if (this.Technologies == null || this.Technologies.Count == 0)
            {
                var technologies = new TechnologyCollection();
                technologies.Add(new Lte());
                this.Technologies = technologies;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SignalScanSettingsBase"/> class.
        /// </summary>
        /// <param name="identity">Unique identity.</param>
        /// <param name="helper">Helper to operate with each settings entity</param>
        protected SignalScanSettingsBase(Guid identity, ISettingsHelper helper)
            : base(identity)
        {
            this.helper = new SettingsHelper();
            this.previouslySelectedChannelStyle = -1;
            this.previouslyUsedChannelStyleForSubBand = -1;
            this.previousSubBandStart = -1;
            // The helper passed in replaces the default SettingsHelper created a few lines above.
            this.SettingsHelper = helper;
            if (this.Technologies == null || this.Technologies.Count == 0)
            {
                var technologies = new TechnologyCollection();
                technologies.Add(new Lte());
                this.Technologies = technologies;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SignalScanSettingsBase"/> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo" /> with data.</param>
        /// <param name="context">The <see cref="StreamingContext" />.</param>
        protected SignalScanSettingsBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The caches are reset rather than restored, so the first reads after deserialization
            // rebuild the channel-style and sub-band lists.
            this.helper = new SettingsHelper();
            this.previouslySelectedChannelStyle = -1;
            this.previouslyUsedChannelStyleForSubBand = -1;
            this.previousSubBandStart = -1;
        }

        /// <summary>
        /// Adds extra properties to be serialized.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo" />.</param>
        /// <param name="context">The <see cref="StreamingContext" />.</param>
        [System.Security.SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Saves the settings, storing only the selected channel styles.
        /// </summary>
        protected override void OnSave(bool saveAll = true)
        {
            // The full option list is held in a local so that it can be put back after the save.
            var originalSelectedChannelStyles = this.SelectedChannelStyle;

            // Only the selected styles reach base.OnSave, so the stored list holds the choice and
            // not the whole option set.
            this.SelectedChannelStyle = new EnumItemCollection(from e in originalSelectedChannelStyles
                                                               where e.Selected
                                                               select e);
            base.OnSave(saveAll);

            // Putting the full list back keeps the grid showing every option after the save.
            this.SelectedChannelStyle = originalSelectedChannelStyles;
        }

        /// <summary>
        /// Gets a value indication if the measurement mode is TD-LTE related mode.
        /// </summary>
        protected bool IsMeasurementModeTdLte
        {
            // True for the four TD-LTE modes: plain, wideband, and the two ISR component modes.
            get { return this.currentMeasurementMode == EnhancedSignalScanReferenceSignalMeasurementMode.TdLte || this.currentMeasurementMode == EnhancedSignalScanReferenceSignalMeasurementMode.TdLteComponentForISRcdma || this.currentMeasurementMode == EnhancedSignalScanReferenceSignalMeasurementMode.TdLteComponentForISRcdmaEVDO || this.currentMeasurementMode == EnhancedSignalScanReferenceSignalMeasurementMode.TdLteWideband; }
        }

        private SelectableItemCollection<EnumItem> GetSubBandStartCollection()
        {
            // The selected channel style, or 0 when none is selected, decides how many sub-bands
            // the channel holds.
            var selectedChannelStyles = new EnumItemCollection(from e in this.SelectedChannelStyle
                                                               where e.Selected
                                                               select e);

            var badChannelStyle = selectedChannelStyles.Any() ? selectedChannelStyles.First().Value : 0;

            // The start list is rebuilt only on a style change. The count list rebuilds
            // separately, when the selected start changes.
            if (previouslyUsedChannelStyleForSubBand != badChannelStyle)
            {
                var selectedSubBandSTartCollection = new EnumItemCollection(from e in SubBandStartCollection
                                                                            where e.Selected
                                                                            select e);

                // The current start is carried into the new list. BuildIntegerCollection falls
                // back to 0 if the start no longer fits.
                var subBandStart = selectedSubBandSTartCollection.Any() ? selectedSubBandSTartCollection.First().Value : 0;

                // Nrb gives the resource-block count for the style read as a channel bandwidth.
                var enhancedSignalScanChannelBandwidth = (int)ExtendsEnhancedSignalScanChannelBandwidth.Nrb((EnhancedSignalScanChannelBandwidth)(int)badChannelStyle);
                previouslyUsedChannelStyleForSubBand = badChannelStyle;
                // Starts run from 0 to ceil(Nrb / SubBandSize) - 1. For example, Nrb 100 with
                // SubBandSize 8 gives ceil(12.5) = 13 sub-bands, so the starts are 0 to 12.
                SubBandStartCollection = BuildIntegerCollection(0, (long)Math.Ceiling(enhancedSignalScanChannelBandwidth / (double)this.SubBandSize) - 1, subBandStart);
            }

            // Like ChannelStyle, this returns a copy of the stored collection for the grid.
            var selectableItemCollection = new SelectableItemCollection<EnumItem>();
            selectableItemCollection.AddRange(SubBandStartCollection);
            return selectableItemCollection;
        }

        private SelectableItemCollection<EnumItem> GetSubBandCountCollection()
        {
            // The selected start, or 0 when none is selected, sets how many sub-bands remain for
            // the count.
            var selectedSubBandStartItems = new EnumItemCollection(from e in this.SubBandStartCollection
                                                                   where e.Selected
                                                                   select e);

            var selectedSubBandStart = selectedSubBandStartItems.Any() ? selectedSubBandStartItems.First().Value : 0;

            // The cache is reset to -1 by ChannelStyle, so a style change also triggers this
            // rebuild.
            if (previousSubBandStart != selectedSubBandStart)
            {
                var selectedChannelStyles = new EnumItemCollection(from e in this.SelectedChannelStyle
                                                                   where e.Selected
                                                                   select e);
                var badChannelStyle = selectedChannelStyles.Any() ? selectedChannelStyles.First().Value : 0;

                var selectedSubBandSizeItems = new EnumItemCollection(from e in this.SubBandCountCollection where e.Selected select e);
                // The current count is kept when it still fits the new range; otherwise it falls
                // back to 1.
                var selectedSubBandSize = selectedSubBandSizeItems.Any() ? selectedSubBandSizeItems.First().Value : 0;

                previousSubBandStart = selectedSubBandStart;
                var enhancedSignalScanChannelBandwidth = (int)ExtendsEnhancedSignalScanChannelBandwidth.Nrb((EnhancedSignalScanChannelBandwidth)(int)badChannelStyle);
                // Counts run from 1 to ceil(Nrb / SubBandSize) - start. With 13 sub-bands and
                // start 4, the counts are 1 to 9, so the last sub-band used is index 12.
                SubBandCountCollection = BuildIntegerCollection(1, (long)Math.Ceiling(enhancedSignalScanChannelBandwidth / (double)this.SubBandSize) - selectedSubBandStart, selectedSubBandSize);
            }

            var selectableItemCollection = new SelectableItemCollection<EnumItem>();
            selectableItemCollection.AddRange(SubBandCountCollection);
            return selectableItemCollection;
        }

        private static EnumItemCollection BuildIntegerCollection(long first, long last, long selected)
        {
            // A selection outside [first, last] moves to first. When last is below first, the loop
            // adds nothing and the result is empty.
            if (selected < first || selected > last)
            {
                selected = first;
            }

            var result = new EnumItemCollection();

            // Both bounds are inclusive. Each item has the number as its text and its value, and
            // only the item equal to selected is marked as selected.
            for (long i = first; i <= last; i++)
            {
                result.Add(new EnumItem(i.ToString(System.Globalization.CultureInfo.CurrentCulture), i, selected == i));
            }

            return result;
        }
    }
}
