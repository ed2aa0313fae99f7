/*
 * Holds the user-scoped settings for an enhanced signal scan, kept through the base class's
 * string-keyed indexer and shown in a property grid according to the attributes on each property.
 * The sub-band start and count choices are built from the Nrb value of the current channel style
 * and from SubBandSize. They are cached through two marker fields, so a list is rebuilt only when
 * the value it depends on changes. OnSave writes the chosen items back into the stored collections
 * and resets the markers. OnValidate checks rules that span several properties, and
 * OnFilterOnBandSelection checks that the selected bands suit the measurement mode.
 */
namespace NORRIRA.Equipment.PCTEL.Settings
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Configuration;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.Serialization;
    using ExtendsEnhancedSignalScanChannelBandwidth = Services.Scan.Enums.ExtendsEnhancedSignalScanChannelBandwidth;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using System.Security;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.PCTEL.Application;
    using NORRIRA.Equipment.PCTEL.Application.Option;
    using NORRIRA.Equipment.PCTEL.Utility;
    using NORRIRA.Services;
    using NORRIRA.Services.Scan.Enums;
    using NORRIRA.Services.Settings;
    using Properties = Equipment.PCTEL.Properties.Resources;
    using EnumConverter = System.ComponentModel.EnumConverter;

    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public abstract class EnhancedSignalScanSettingsBase : SignalScanSettings, ISettings
    {
        #region Constructors and Destructors
        /// <summary>
        /// Channel style, as an integer, for which SubBandStartCollection was last rebuilt; -1
        /// means the next read of SubBandStart rebuilds the list.
        /// </summary>
        private int previousChannelStyle;
        /// <summary>
        /// Sub-band start value for which SubBandCountCollection was last rebuilt; -1 forces a
        /// rebuild, unless the current start is also -1.
        /// </summary>
        private int previousSubBandStart;
        protected EnhancedSignalScanSettingsBase()
        {
            // Both markers start at -1 so that the first read of SubBandStart always builds its
            // list from the current channel style.
            this.previousChannelStyle = -1;
            this.previousSubBandStart = -1;
            // A default helper is created so that OnValidate has a capability source even when
            // none is injected.
            this.helper = new SettingsHelper();
        }

        protected EnhancedSignalScanSettingsBase(Guid identity, ISettingsHelper helper)
            : base(identity)
        {
            this.previousChannelStyle = -1;
            this.previousSubBandStart = -1;
            this.helper = new SettingsHelper();
            // The supplied helper replaces the default one made on the line above.
            this.SettingsHelper = helper;
        }

        protected EnhancedSignalScanSettingsBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The markers are set again on the deserialization path, so the first read after
            // loading rebuilds the sub-band lists from the loaded values.
            this.previousChannelStyle = -1;
            this.previousSubBandStart = -1;
            this.helper = new SettingsHelper();
        }
        #endregion

        #region Properties
        private ISettingsHelper helper;
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ISettingsHelper SettingsHelper
        {
            get
            {
                return this.helper;
            }

            set
            {
                this.helper = value;
            }
        }

        [LocalizedCategory("StringContextCategory", typeof(Properties))]
        [Browsable(true)]
        [TypeConverter(typeof(EnumConverter))]
        [UserScopedSetting]
        [LocalizedDisplayName("StringChannelStyleDisplayName", typeof(Properties))]
        [LocalizedDescription("StringChannelStyleDescription", typeof(Properties))]
        public EnhancedSignalScanChannelBandwidth ChannelStyle
        {
            get
            {
                // Like every persisted property here, the value is read through the base indexer
                // and cast, so the stored value must be of exactly this type.
                return (EnhancedSignalScanChannelBandwidth)this["ChannelStyle"];
            }

            set
            {
                this["ChannelStyle"] = value;
            }
        }
        
        [Browsable(false)]
        [UserScopedSetting]
        public int MaxNumberOfSelectedChannels
        {
            get
            {
                return (int)this["MaxNumberOfSelectedChannels"];
            }

            set
            {
                this["MaxNumberOfSelectedChannels"] = value;
            }
        }

        /// <summary>
        /// Values from -120 to -20 pass, both ends included; others produce the localized RSSI
        /// message.
        /// </summary>
        [LocalizedDisplayName("StringCarrierRssiThresholdDisplayName", typeof(Properties))]
        [Browsable(true)]
        [LocalizedDescription("StringCarrierRssiThresholdDescription", typeof(Properties))]
        [LocalizedCategory("StringContextCategory", typeof(Properties))]
        [RangeValidator(-120f, RangeBoundaryType.Inclusive, -20f, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "StringRssiValidation", MessageTemplateResourceType = typeof(Properties))]
        [UserScopedSetting]
        public float CarrierRssiThreshold
        {
            get
            {
                return (float)this["CarrierRssiThreshold"];
            }

            set
            {
                this["CarrierRssiThreshold"] = value;
            }
        }

        /// <summary>
        /// Each failed rule adds one result, so an empty collection means every rule passed.
        /// </summary>
        public override ValidationResults OnValidate()
        {
            var results = new ValidationResults();

            // The sub-band rows are visible only for the four modes named in HideSubband, and in
            // those modes more than 8 signals is rejected, even though the range check on
            // NumberOfSignals allows up to 16. For example, NrTddScs30kHzPss with 10 signals gives
            // this error.
            if (this.HideSubband == false && this.NumberOfSignals > 8)
            {
                var message = string.Format(
                    CultureInfo.CurrentCulture, 
                    Equipment.PCTEL.Properties.Resources.StringNumberOfSignalsSubbandValidation, 
                    this.MeasurementMode);
                var description = string.Empty;
                results.AddResult(
                    new ValidationResult(
                        message, 
                        this, 
                        "NumberOfSignals", 
                        description, 
                        null));
            }

            var bandCollection = this.BandChannelDescriptors.SelectedItems;

            // With no band selected, the channel style check is skipped.
            if (bandCollection.Count > 0)
            {
                // The channel style is cast through short into the application's ChannelStyle
                // enum, so both enums must share numeric values. The error below is raised only
                // when none of the selected bands survives the filter.
                var bandArray = BandChannelConverter.FilterOnChannelStyle(bandCollection, (Application.Enums.ChannelStyle)(short)this.ChannelStyle);

                if (bandArray.Count == 0)
                {
                    results.AddResult(new ValidationResult(Equipment.PCTEL.Properties.Resources.StringValidationChannelStyle, this, "ChannelStyle", null, null));
                }
            }

            // Two receive ports need the MIMO option for either LTE or TD-LTE. If neither option
            // is present, only the receive port error is added, and the four transmit port check
            // is never reached.
            if (this.NumberOfRxAntennaPorts == NumberOfReceiveAntennaPort.Two)
            {
                if ((!this.SettingsHelper.HasLteCapability(LteProtocolOption.EnhancedSignalMimo))
                    && (!this.SettingsHelper.HasTdLteCapability(TdLteProtocolOption.EnhancedSignalMimo)))
                {
                    results.AddResult(new ValidationResult(Equipment.PCTEL.Properties.Resources.StringValidationRxAntennaPort, this, "NumberOfRxAntennaPorts", null, null));
                }
                else if (this.NumberOfTxAntennaPorts == NumberOfAntennaPort.Four)
                {
                    results.AddResult(new ValidationResult(Equipment.PCTEL.Properties.Resources.StringValidationTxAntennaPort, this, "NumberOfTxAntennaPorts", null, null));
                }
            }

            return results;
        }

        /// <summary>
        /// Allows 1 to 16 signals; OnValidate narrows this to 8 when the sub-band rows are visible.
        /// </summary>
        [RangeValidator(1, RangeBoundaryType.Inclusive, 16, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "StringNumberOfSignalsValidation", MessageTemplateResourceType = typeof(Properties))]
        [LocalizedCategory("StringContextCategory", typeof(Properties))]
        [Browsable(true)]
        [LocalizedDisplayName("StringNumberOfSignalsDisplayName", typeof(Properties))]
        [LocalizedDescription("StringNumberOfSignalsDescription", typeof(Properties))]
        [UserScopedSetting]
        public int NumberOfSignals
        {
            get
            {
                return (int)this["NumberOfSignals"];
            }

            set
            {
                this["NumberOfSignals"] = value;
            }
        }

        [LocalizedCategory("StringContextCategory", typeof(Properties))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDescription("StringNumberOfAntennaPortsDescription", typeof(Properties))]
        [LocalizedDisplayName("StringNumberOfAntennaPortsDisplayName", typeof(Properties))]
        public NumberOfAntennaPort NumberOfTxAntennaPorts
        {
            get
            {
                return (NumberOfAntennaPort)this["NumberOfTxAntennaPorts"];
            }

            set
            {
                this["NumberOfTxAntennaPorts"] = value;
            }
        }

        [LocalizedCategory("StringContextCategory", typeof(Properties))]
        [LocalizedDescription("StringNumberOfRxAntennaPortsDescription", typeof(Properties))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]        
        [LocalizedDisplayName("StringNumberOfRxAntennaPortsDisplayName", typeof(Properties))]
        public NumberOfReceiveAntennaPort NumberOfRxAntennaPorts
        {
            get
            {
                return (NumberOfReceiveAntennaPort)this["NumberOfRxAntennaPorts"];
            }

            set
            {
                this["NumberOfRxAntennaPorts"] = value;
            }
        }

        [LocalizedDisplayName("StringCyclicPrefixDisplayName", typeof(Properties))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Properties))]
        [LocalizedDescription("StringCyclicPrefixDescription", typeof(Properties))]
        public CyclicPrefix CyclicPrefix
        {
            get
            {
                return (CyclicPrefix)this["CyclicPrefix"];
            }

            set
            {
                this["CyclicPrefix"] = value;
            }
        }

        [Browsable(true)]
        [LocalizedDisplayName("StringSyncSignalSortingMeasurementThresholdDisplayName", typeof(Properties))]
        [UserScopedSetting]
        [RangeValidator(-150f, RangeBoundaryType.Inclusive, -20f, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "StringRsRpValidation", MessageTemplateResourceType = typeof(Properties))]
        [LocalizedDescription("StringSyncSignalSortingMeasurementThresholdDescription", typeof(Properties))]
        [LocalizedCategory("StringContextCategory", typeof(Properties))]
        public float SyncSignalMeasurementThreshold
        {
            get
            {
                return (float)this["SyncSignalMeasurementThreshold"];
            }

            set
            {
                this["SyncSignalMeasurementThreshold"] = value;
            }
        }

        [LocalizedCategory("StringContextCategory", typeof(Properties))]
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDescription("StringReferenceSignalSortingMeasurementThresholdDescription", typeof(Properties))]
        [LocalizedDisplayName("StringReferenceSignalSortingMeasurementThresholdDisplayName", typeof(Properties))]
        [RangeValidator(-150f, RangeBoundaryType.Inclusive, -20f, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "StringRsRpValidation", MessageTemplateResourceType = typeof(Properties))]
        public float ReferenceSignalMeasurementThreshold
        {
            get
            {
                return (float)this["ReferenceSignalMeasurementThreshold"];
            }

            set
            {
                this["ReferenceSignalMeasurementThreshold"] = value;
            }
        }

        /// <summary>
        /// A copy of MeasurementMode that is refreshed on every get and set of that property.
        /// IsMeasurementModeTdLte reads this field, so it reflects the mode as of the most recent
        /// access of MeasurementMode, and it holds the enum default before the first access.
        /// </summary>
        private EnhancedSignalScanReferenceSignalMeasurementMode currentMeasurementMode;

        /// <summary>
        /// RefreshProperties.All makes the grid query every property again when the mode changes,
        /// which is how the sub-band rows appear or hide through HideSubband. MethodDependency
        /// names OnFilterOnBandSelection as the check tied to this property.
        /// </summary>
        [UserScopedSetting]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        [MethodDependency("OnFilterOnBandSelection")]
        [LocalizedDescription("StringMeasurementModeDescription", typeof(Properties))]
        [TypeConverter(typeof(EnumConverter))]
        [LocalizedCategory("StringContextCategory", typeof(Properties))]
        [LocalizedDisplayName("StringMeasurementModeDisplayName", typeof(Properties))]
        public EnhancedSignalScanReferenceSignalMeasurementMode MeasurementMode
        {
            get
            {
                // Reading the mode also updates the cached field used by IsMeasurementModeTdLte.
                this.currentMeasurementMode = (EnhancedSignalScanReferenceSignalMeasurementMode)this["MeasurementMode"];
                return this.currentMeasurementMode;
            }

            set
            {
                this.currentMeasurementMode = value;

                this["MeasurementMode"] = value;
            }
        }

        /// <summary>
        /// Divisor used to turn the Nrb value of the channel style into a number of sub-bands.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        public int SubBandSize
        {
            get
            {
                return (int)this["SubBandSize"];
            }

            set
            {
                this["SubBandSize"] = value;
            }
        }

        /// <summary>
        /// Hidden whenever HideSubband is true.
        /// </summary>
        [LocalizedDisplayName("StringSubBandStartDisplayName", typeof(Properties))]
        [Browsable(true)]
        [Editor(typeof(SingleSelectableItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedCategory("StringContextCategory", typeof(Properties))]
        [TypeConverter(typeof(EnumConverter))]
        [RefreshProperties(RefreshProperties.All)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [LocalizedDescription("StringSubBandStartDescription", typeof(Properties))]
        [HiddenDependency("HideSubband", true, typeof(EqualityDependencyEvaluator))]
        public SelectableItemCollection<EnumItem> SubBandStart
        {
            get
            {
                // The list is rebuilt only if ChannelStyle has changed since the last rebuild;
                // otherwise the stored collection is repackaged.
                return this.GetSubBandStartCollection();
            }

            set
            {
                // Changes made in the grid come back here and replace the stored collection. The
                // marker is left as it is, so a later read does not overwrite the new selection.
                this.SubBandStartCollection = new EnumItemCollection(value);
            }
        }

        [Browsable(true)]
        [LocalizedDisplayName("StringSubBandCountDisplayName", typeof(Properties))]
        [Editor(typeof(SingleSelectableItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [TypeConverter(typeof(EnumConverter))]
        [LocalizedDescription("StringSubBandCountDescription", typeof(Properties))]
        [LocalizedCategory("StringContextCategory", typeof(Properties))]
        [HiddenDependency("HideSubband", true, typeof(EqualityDependencyEvaluator))]
        public SelectableItemCollection<EnumItem> SubBandCount
        {
            get
            {
                // The count list depends on the selected start, so it is rebuilt when the start
                // changes.
                return this.GetSubBandCountCollection();
            }

            set
            {
                this.SubBandCountCollection = new EnumItemCollection(value);
            }
        }

        /// <summary>
        /// Persisted backing list for SubBandCount, written by its setter, by
        /// GetSubBandCountCollection and by OnSave.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [UserScopedSetting]
        [Browsable(false)]
        public EnumItemCollection SubBandCountCollection
        {
            get
            {
                return (EnumItemCollection)this["SubBandCountCollection"];
            }

            set
            {
                this["SubBandCountCollection"] = value;
            }
        }

        /// <summary>
        /// Persisted backing list for SubBandStart, filled in the same way as the count list.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [UserScopedSetting]
        [Browsable(false)]
        public EnumItemCollection SubBandStartCollection
        {
            get
            {
                return (EnumItemCollection)this["SubBandStartCollection"];
            }

            set
            {
                this["SubBandStartCollection"] = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public bool HideSubband
        {
            get
            {
                // True for every mode other than these four, so the sub-band start and count rows
                // show only for the two NR TDD PSS modes and the two subframe average power modes.
                // Reading MeasurementMode here also refreshes the cached mode.
                return this.MeasurementMode != EnhancedSignalScanReferenceSignalMeasurementMode.NrTddScs15kHzPss 
                    && this.MeasurementMode != EnhancedSignalScanReferenceSignalMeasurementMode.NrTddScs30kHzPss
                    && this.MeasurementMode != EnhancedSignalScanReferenceSignalMeasurementMode.SubframeAverageAbsolutePower
                    && this.MeasurementMode != EnhancedSignalScanReferenceSignalMeasurementMode.SubframeAverageMultiPortAbsolutePower;
            }
        }

        /// <summary>
        /// Compares each selected band with the mode: a band in Lte.AllTddBands needs a TD-LTE
        /// mode, and any other band needs a non-TD-LTE mode. Every mismatch builds the same
        /// message, so the result is non-null if at least one band mismatches. It is null when no
        /// bands are selected or all of them fit.
        /// </summary>
        [MethodDependencyValidatorMethod]
        public ValidationResult OnFilterOnBandSelection(bool negated)
        {
            ValidationResult result = null;
            if (this.SelectedBands != null)
            {
                foreach (Band band in this.SelectedBands)
                {
                    // IsMeasurementModeTdLte uses the cached mode, so this relies on
                    // MeasurementMode having been read or set beforehand.
                    if (Lte.AllTddBands.Contains(band) && !this.IsMeasurementModeTdLte)
                    {
                        result = new ValidationResult(Equipment.PCTEL.Properties.Resources.StringFilterOnMeasurementModeValidation, this, "MeasurementMode", null, null);
                    }
                    else if (!Lte.AllTddBands.Contains(band) && this.IsMeasurementModeTdLte)
                    {
                        result = new ValidationResult(Equipment.PCTEL.Properties.Resources.StringFilterOnMeasurementModeValidation, this, "MeasurementMode", null, null);
                    }
                }
            }

            return result;
        }
        #endregion

        #region Methods
        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only the base state is written; the marker fields and the cached mode are derived
            // again after loading.
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Before the base save, the items that SelectedItems returns are stored in place of each
        /// full list. The markers are then reset, so the next read rebuilds the full ranges and
        /// GetSelectedValue recovers the saved choice from the stored items.
        /// </summary>
        protected override void OnSave(bool saveAll = true)
        {
            // The start list must be saved first, because reading SubBandCount takes its start
            // value from SubBandStartCollection.
            this.SubBandStartCollection = new EnumItemCollection(this.SubBandStart.SelectedItems.Cast<EnumItem>());
            this.previousChannelStyle = -1;
            this.SubBandCountCollection = new EnumItemCollection(this.SubBandCount.SelectedItems.Cast<EnumItem>());
            this.previousSubBandStart = -1;

            base.OnSave(saveAll);
        }

        /// <summary>
        /// Builds one item for each integer from first to last, both included, labelled in the
        /// current culture. A selection outside the range falls back to first, so -1, meaning
        /// nothing chosen, selects first. For example, first 0, last 3 and selected 7 give items 0
        /// to 3 with 0 selected. If last is below first, the list is empty.
        /// </summary>
        private static EnumItemCollection BuildIntegerCollection(long first, long last, long selected)
        {
            selected = (selected >= first && 
                        selected <= last) ? 
                        selected : 
                        first;

            var collection = new EnumItemCollection();
            for (long count = first; count <= last; count++)
            {
                collection.Add(new EnumItem(count.ToString(CultureInfo.CurrentCulture), 
                                            count, 
                                            selected == count));
            }

            return collection;
        }

        /// <summary>
        /// Returns the value of the first item marked Selected, or -1 when the list is empty or
        /// nothing is selected; the list itself must not be null because Any is called on it.
        /// </summary>
        private static int GetSelectedValue(IList<EnumItem> collection)
        {
            var selected = -1;
            if (collection.Any())
            {
                var e = collection.FirstOrDefault(
                            delegate(EnumItem item)
                            { return item.Selected; });

                if (e != null)
                {
                    selected = (int)e.Value;
                }
            }

            return selected;
        }

        /// <summary>
        /// Offers start positions from 0 to the number of sub-bands minus one, where the number of
        /// sub-bands is Nrb rounded up after division by SubBandSize. For example, if Nrb gives 100
        /// and SubBandSize is 8, then ceil(12.5) is 13 and the starts run from 0 to 12. The
        /// previous selection is kept if it is still in range.
        /// </summary>
        private SelectableItemCollection<EnumItem> GetSubBandStartCollection()
        {
            var channelStyle = (int)this.ChannelStyle;
            if (this.previousChannelStyle != channelStyle)
            {
                // The old selection is read before the rebuild replaces the collection; otherwise
                // it would be lost.
                var selected = GetSelectedValue(this.SubBandStartCollection);

                this.previousChannelStyle = channelStyle;

                this.SubBandStartCollection = BuildIntegerCollection(
                                                    0,
                                                    (long)Math.Ceiling((double)ExtendsEnhancedSignalScanChannelBandwidth.Nrb(this.ChannelStyle) / this.SubBandSize) - 1,
                                                    selected);
            }

            // The grid receives a new SelectableItemCollection filled from the stored list, and
            // edits reach storage only through the SubBandStart setter.
            var collection = new SelectableItemCollection<EnumItem>();
            collection.AddRange(this.SubBandStartCollection);

            return collection;
        }

        /// <summary>
        /// Counts run from 1 to the number of sub-bands minus the selected start, so start plus
        /// count never goes past the last sub-band. For example, with 13 sub-bands and start 10,
        /// the counts run from 1 to 3. The previous count selection is kept if it is still in
        /// range.
        /// </summary>
        private SelectableItemCollection<EnumItem> GetSubBandCountCollection()
        {
            var subBandStart = GetSelectedValue(this.SubBandStartCollection);
            if (this.previousSubBandStart != subBandStart)
            {
                var selected = GetSelectedValue(this.SubBandCountCollection);

                this.previousSubBandStart = subBandStart;

                this.SubBandCountCollection = BuildIntegerCollection(
                        1,
                        (long)Math.Ceiling((double)ExtendsEnhancedSignalScanChannelBandwidth.Nrb(this.ChannelStyle) / this.SubBandSize) - subBandStart,
                        selected);
            }
            else if (subBandStart == -1)
            {
                this.SubBandCountCollection = BuildIntegerCollection(1, 1, 1);
            }

            var collection = new SelectableItemCollection<EnumItem>();
            collection.AddRange(this.SubBandCountCollection);

            return collection;
        }
        #endregion
 
        #region isMetd
        /// <summary>
        /// True for the TDD PBCH, TD-LTE primary synchronization and the two subframe average power
        /// modes. The value comes from the cached mode field and not from the stored setting.
        /// </summary>
        protected bool IsMeasurementModeTdLte
        {
            get
            {
                if (this.currentMeasurementMode == EnhancedSignalScanReferenceSignalMeasurementMode.LteTddPbch) 
                    return true;

                return this.currentMeasurementMode == EnhancedSignalScanReferenceSignalMeasurementMode.TdLtePrimarySynchronizationSignal
                       || this.currentMeasurementMode == EnhancedSignalScanReferenceSignalMeasurementMode.SubframeAverageMultiPortAbsolutePower
                       || this.currentMeasurementMode == EnhancedSignalScanReferenceSignalMeasurementMode.SubframeAverageAbsolutePower;
            }
        }
        #endregion
    }
}
