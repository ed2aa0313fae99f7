/*
 * Holds the user-scoped settings of a signal scan context, each stored in the base settings set's
 * indexer under the property's own name. Attributes on the properties drive how a property grid
 * shows them, the range and selection checks, and the read-only rules that depend on ScanType.
 * Cell indexes are the only part with extra logic. The stored collection is trimmed to the
 * selected cells while saving, and the CellIndexList getter rebuilds the full cell grid and
 * re-selects them whenever the selection differs from a cached copy. OnSave and OnReset swap that
 * collection around the base save and reset, and cross-domain serialization carries the cached
 * selection.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Security;
using System.Security.Permissions;
using System.Runtime.Serialization;
using System.Drawing.Design;

using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Equipment.DRT.Business;
using NORRIRA.Equipment.DRT.Enum;
using NORRIRA.Equipment.DRT.API.LTE;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace NORRIRA.Equipment.DRT.Settings
{
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class SignalScanContextSettings : ContextSettingsSet
    {
        /// <summary>
        /// Selection seen at the last grid rebuild in the CellIndexList getter; null forces the
        /// next get to rebuild, which is why OnSave clears it and a fresh instance starts without
        /// it.
        /// </summary>
        SelectableComparableItemCollection<CellIndex> previouslySelectedCellIndex;

        [Browsable(true)]
        [LocalizedDisplayName("StringEnableSchDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringEnableSchDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableSch
        {
            // The indexer returns object, so this unboxing cast throws if the store holds null or
            // a non-bool value for this key; every typed property below relies on the same cast.
            get { return (bool)this[nameof(EnableSch)]; }
            set { this[nameof(EnableSch)] = value; }
        }

        [Browsable(true)]
        [LocalizedDisplayName("StringEnableBchRpDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringEnableBchRpDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableBchRp
        {
            get { return (bool)this[nameof(EnableBchRp)]; }
            set { this[nameof(EnableBchRp)] = value; }
        }

        [Browsable(true)]
        [LocalizedDisplayName("StringEnableCarrierRssiDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringEnableCarrierRssiDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableCarrierRssi
        {
            get { return (bool)this[nameof(EnableCarrierRssi)]; }
            set { this[nameof(EnableCarrierRssi)] = value; }
        }

        [Browsable(true)]
        [LocalizedDisplayName("StringEnableRsDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringEnableRsDescription", typeof(Properties.Resources))]
        [LocalizedCategoryAttribute("StringContextCategory", typeof(Properties.Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableRs
        {
            get { return (bool)this[nameof(EnableRs)]; }
            set { this[nameof(EnableRs)] = value; }
        }

        [Browsable(true)]
        [LocalizedDisplayName("StringEnableCinrDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringEnableCinrDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableCinr
        {
            get { return (bool)this[nameof(EnableCinr)]; }
            set { this[nameof(EnableCinr)] = value; }
        }
        [Browsable(true)]
        [LocalizedDisplayName("StringEnableDelaySpreadDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringEnableDelaySpreadDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableDelaySpread
        {
            get { return (bool)this[nameof(EnableDelaySpread)]; }
            set { this[nameof(EnableDelaySpread)] = value; }
        }

        [Browsable(true)]
        [LocalizedDisplayName("StringEnableCfoDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringEnableCfoDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableCfo
        {
            get { return (bool)this[nameof(EnableCfo)]; }
            set { this[nameof(EnableCfo)] = value; }
        }

        /// <summary>
        /// Browsable(false) hides this flag from the property grid, but UserScopedSetting still
        /// makes it part of the stored user settings.
        /// </summary>
        [Browsable(false)]
        [LocalizedDisplayName("StringEnableRsMimoDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringEnableRsMimoDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableRsMimo
        {
            get { return (bool)this[nameof(EnableRsMimo)]; }
            set { this[nameof(EnableRsMimo)] = value; }
        }

        [Browsable(true)]
        [LocalizedDisplayName("StringEnableMibDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringEnableMibDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableMib
        {
            get { return (bool)this[nameof(EnableMib)]; }
            set { this[nameof(EnableMib)] = value; }
        }

        /// <summary>
        /// Hidden from the grid like EnableRsMimo, yet still read and written through the same
        /// store key.
        /// </summary>
        [Browsable(false)]
        [LocalizedDisplayName("StringEnableSibType1DisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringEnableSibType1Description", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableSibType1
        {
            get { return (bool)this[nameof(EnableSibType1)]; }
            set { this[nameof(EnableSibType1)] = value; }
        }

        [Browsable(false)]
        [LocalizedDisplayName("StringEnableSysInfoDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringEnableSysInfoDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableSysInfo
        {
            get { return (bool)this[nameof(EnableSysInfo)]; }
            set { this[nameof(EnableSysInfo)] = value; }
        }

        /// <summary>
        /// Creates a set for the given identity and assigns a new collection to its CellIndexList.
        /// The setter stores it directly, and because previouslySelectedCellIndex is null on the
        /// new instance, its first CellIndexList get rebuilds the full cell grid.
        /// </summary>
        public override ContextSettingsSet OnCreateSet(string identity)
        {
            SignalScanContextSettings settings = new SignalScanContextSettings(identity);

            SelectableComparableItemCollection<CellIndex> dcDmaIndex = new SelectableComparableItemCollection<CellIndex>();

            foreach (SelectableItem<CellIndex> idx in dcDmaIndex)
            {
                SelectableItem<CellIndex> dcDmaItem = new SelectableItem<CellIndex>(idx.Item);
                dcDmaIndex.Add(dcDmaItem);
            }
            settings.CellIndexList = dcDmaIndex;
            return settings;
        }

        #region Constructor
        /// <summary>
        /// Only forwards the identity to the base set; values come from the base store, not from
        /// this constructor.
        /// </summary>
        public SignalScanContextSettings(String instanceIdentity)
            : base(instanceIdentity)
        {
        }

        /// <summary>
        /// Returns a localized display name rather than any setting value, so lists and grids show
        /// the same label for every instance.
        /// </summary>
        public override String ToString()
        {
            return global::NORRIRA.Equipment.DRT.Properties.Resources.SignalScanSettingsDisplayName;
        }
        #endregion

        #region Properties

        /// <summary>
        /// RefreshProperties.All makes the grid re-query the other properties when this changes,
        /// which matters because TopNValue and CellIndexList switch their read-only state on this
        /// value.
        /// </summary>
        [Browsable(true)]
        [LocalizedDisplayName("PilotScanTypeDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("PilotScanTypeDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        public PilotScanType ScanType
        {
            get
            {
                return (PilotScanType)this[nameof(ScanType)];
            }
            set
            {
                this[nameof(ScanType)] = value;
            }
        }

        [Browsable(true)]
        [LocalizedDisplayName("StringBandwidthDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringBandwidthDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [UserScopedSetting]
        public DRTChannelBandwidth Bandwidth
        {
            get { return (DRTChannelBandwidth)this[nameof(Bandwidth)]; }
            set { this[nameof(Bandwidth)] = value; }
        }

        /// <summary>
        /// Accepted values are 1 to 127 inclusive, so 0 or 128 fail validation with the resource
        /// message. The ReadOnlyDependency compares ScanType with TopN, negated, so editability
        /// follows the chosen scan type.
        /// </summary>
        [Browsable(true)]
        [LocalizedDisplayName("StringTopNValueDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringTopNValueDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [RangeValidator(1, RangeBoundaryType.Inclusive, 127, RangeBoundaryType.Inclusive,
                MessageTemplateResourceName = "StringLTETopNValueValidation", MessageTemplateResourceType = typeof(Properties.Resources))]
        [ValidatorComposition(CompositionType.Or)]
        [RefreshProperties(RefreshProperties.All)]
        [ReadOnlyDependency(nameof(ScanType), PilotScanType.TopN, typeof(EqualityDependencyEvaluator), Negated = true)]
        [DependencyValidator]
        [CLSCompliant(false)]
        [UserScopedSetting]
        public int TopNValue
        {
            get
            {
                return (int)this[nameof(TopNValue)];
            }
            set
            {
                this[nameof(TopNValue)] = value;
            }
        }

        /// <summary>
        /// The count validator requires at least one selected item, from 1 up to Int32.MaxValue.
        /// The read-only state is tied to ScanType being Target, through the negated equality
        /// dependency.
        /// </summary>
        [Browsable(true)]
        [LocalizedDisplayName("StringCellIndexListDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringCellIndexListDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [Editor(typeof(MultiSelectableItemEditor), typeof(UITypeEditor))]
        [CountSelectedItemValidator(1, RangeBoundaryType.Inclusive, Int32.MaxValue, RangeBoundaryType.Inclusive)]
        [ValidatorComposition(CompositionType.Or)]
        [RefreshProperties(RefreshProperties.All)]
        [ReadOnlyDependency(nameof(ScanType), PilotScanType.Target, typeof(EqualityDependencyEvaluator), Negated = true)]
        [DependencyValidator]
        [UserScopedSetting]
        public SelectableComparableItemCollection<CellIndex> CellIndexList
        {
            get
            {
                // Rebuilds on first access, and whenever the stored selection no longer matches
                // the cache. For example, after OnSave the store holds only selected cells and the
                // cache is null, so this branch runs.
                if (previouslySelectedCellIndex == null || !CellIndexCollection.SelectedItems.AreEqualTo(previouslySelectedCellIndex))
                {
                    // Captured before replacement because the rebuilt grid starts with nothing
                    // selected; without this the user's choice would be lost.
                    SelectableComparableItemCollection<CellIndex> oldItems = CellIndexCollection.SelectedItems;
                    // Builds one item per pcig and pci pair, so the editor can offer every cell
                    // and not only the ones saved.
                    SelectableComparableItemCollection<CellIndex> newItems = GetCellIndexCollection();

                    CellIndexCollection = newItems;

                    // Selects each previously selected cell index again in the new grid. This
                    // expands a trimmed, selected-only list back into the full grid with the same
                    // cells marked.
                    foreach (SelectableItem<CellIndex> item in oldItems)
                    {
                        CellIndexCollection.Select(item.Item);
                    }

                    // Caching the selection lets later gets skip the nested pcig by pci rebuild
                    // until the selection changes.
                    previouslySelectedCellIndex = CellIndexCollection.SelectedItems;
                }
                return CellIndexCollection;
            }
            set
            {
                // Stores the given collection as is, with no rebuild. The next get rebuilds only
                // if its selected items differ from the cache.
                CellIndexCollection = value;
            }
        }

        [Browsable(true)]
        [LocalizedDisplayName("StringLoggingModeDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringLoggingModeDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        public LoggingModeOptions LoggingMode
        {
            get { return (LoggingModeOptions)this[nameof(LoggingMode)]; }
            set { this[nameof(LoggingMode)] = value; }
        }

        [Browsable(true)]
        [LocalizedDisplayName("StringEnableAgcDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringEnableAgcDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting]
        public bool EnableAgc
        {
            get { return (bool)this[nameof(EnableAgc)]; }
            set { this[nameof(EnableAgc)] = value; }
        }

        [Browsable(true)]
        [LocalizedDisplayName("StringDuplexingDetectDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringDuplexingDetectDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [CLSCompliant(false)]
        public DRTDuplexing DuplexingDetect
        {
            get { return (DRTDuplexing)this[nameof(DuplexingDetect)]; }
            set { this[nameof(DuplexingDetect)] = value; }
        }

        [Browsable(true)]
        [LocalizedDisplayName("StringCyclicPrefixDetectDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringCyclicPrefixDetectDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [CLSCompliant(false)]
        public DRTCyclicPrefix CyclicPrefixDetect
        {
            get { return (DRTCyclicPrefix)this[nameof(CyclicPrefixDetect)]; }
            set { this[nameof(CyclicPrefixDetect)] = value; }
        }

        /// <summary>
        /// Accepts 1 to 128 inclusive. RefreshProperties.All re-queries the grid after a change.
        /// </summary>
        [Browsable(true)]
        [LocalizedDisplayName("StringNumAvgDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringNumAvgDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [RangeValidator(1, RangeBoundaryType.Inclusive, 128, RangeBoundaryType.Inclusive,
                MessageTemplateResourceName = "StringNumAvgValidation", MessageTemplateResourceType = typeof(Properties.Resources))]
        [RefreshProperties(RefreshProperties.All)]
        [CLSCompliant(false)]
        [UserScopedSetting]
        public int NumberOfAverage
        {
            get { return (int)this[nameof(NumberOfAverage)]; }
            set { this[nameof(NumberOfAverage)] = value; }
        }

        [Browsable(true)]
        [LocalizedDisplayName("StringDetectionDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringDetectionDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [CLSCompliant(false)]
        [UserScopedSetting]
        public DRTDetectionMode Detection
        {
            get { return (DRTDetectionMode)this[nameof(Detection)]; }
            set { this[nameof(Detection)] = value; }
        }

        [Browsable(true)]
        [LocalizedDisplayName("StringNumTxPortsDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringNumTxPortsDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [RefreshProperties(RefreshProperties.All)]
        [CLSCompliant(false)]
        [UserScopedSetting]
        public DRTTxPorts NumberOfTxPorts
        {
            get { return (DRTTxPorts)this[nameof(NumberOfTxPorts)]; }
            set { this[nameof(NumberOfTxPorts)] = value; }
        }

        /// <summary>
        /// Float range -30 to 0 inclusive, so 0.5 or -30.1 fail with the primary threshold message.
        /// </summary>
        [RangeValidator(-30f, RangeBoundaryType.Inclusive, 0f, RangeBoundaryType.Inclusive,
                MessageTemplateResourceName = "StringPrimaryDetectThresholdValidation", MessageTemplateResourceType = typeof(Properties.Resources))]
        [Browsable(true)]
        [LocalizedDisplayName("StringPrimaryDetectThresholdDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringPrimaryDetectThresholdDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [UserScopedSetting]
        public float PrimaryDetectThreshold
        {
            get { return (float)this[nameof(PrimaryDetectThreshold)]; }
            set { this[nameof(PrimaryDetectThreshold)] = value; }
        }

        /// <summary>
        /// Same -30 to 0 inclusive bounds as the primary threshold, with its own validation
        /// message.
        /// </summary>
        [RangeValidator(-30f, RangeBoundaryType.Inclusive, 0f, RangeBoundaryType.Inclusive,
                MessageTemplateResourceName = "StringSecondaryDetectThresholdValidation", MessageTemplateResourceType = typeof(Properties.Resources))]
        [Browsable(true)]
        [LocalizedDisplayName("StringSecondaryDetectThresholdDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringSecondaryDetectThresholdDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [UserScopedSetting]
        public float SecondaryDetectThreshold
        {
            get { return (float)this[nameof(SecondaryDetectThreshold)]; }
            set { this[nameof(SecondaryDetectThreshold)] = value; }
        }

        /// <summary>
        /// Wider range of -30 to 50 inclusive. It is hidden from the grid but still stored.
        /// </summary>
        [RangeValidator(-30f, RangeBoundaryType.Inclusive, 50f, RangeBoundaryType.Inclusive,
                MessageTemplateResourceName = "StringLTEDecodeThresholdValidation", MessageTemplateResourceType = typeof(Properties.Resources))]
        [Browsable(false)]
        [LocalizedDisplayName("StringLTEDecodeThresholdDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringLTEDecodeThresholdDescription", typeof(Properties.Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Properties.Resources))]
        [UserScopedSetting]
        public float DecodeThreshold
        {
            get { return (float)this[nameof(DecodeThreshold)]; }
            set { this[nameof(DecodeThreshold)] = value; }
        }
        #endregion

        #region ISerializable

        /// <summary>
        /// Deserialization constructor. Only a cross-domain context carries the cached selection,
        /// so other contexts leave previouslySelectedCellIndex null and the first get rebuilds the
        /// grid.
        /// </summary>
        protected SignalScanContextSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                if (info == null)
                {
                    throw new System.ArgumentNullException(nameof(info));
                }
                // The key must match the one written in GetObjectData. A null value leaves the
                // cache null, which also just forces a rebuild.
                Object value = info.GetValue(nameof(CellIndexCollection), typeof(SelectableComparableItemCollection<CellIndex>));
                if (value != null)
                {
                    previouslySelectedCellIndex = (SelectableComparableItemCollection<CellIndex>)value;
                }
            }
        }

        /// <summary>
        /// Adds the cached selection only for cross-domain serialization, then lets the base write
        /// its own data. The key name pairs with the read in the deserialization constructor.
        /// </summary>
        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                info.AddValue(nameof(CellIndexCollection), previouslySelectedCellIndex);
            }
            base.GetObjectData(info, context);
        }
        #endregion

        #region Private

        /// <summary>
        /// Reads CellIndexList first, which may rebuild the full grid, and clears its selection.
        /// After the base reset it reassigns that list, so the grid survives the reset with no
        /// cells selected.
        /// </summary>
        protected override void OnReset()
        {
            SelectableComparableItemCollection<CellIndex> oldItems = this.CellIndexList;
            oldItems.UnselectAll();
            base.OnReset();
            this.CellIndexList = oldItems;
        }

        /// <summary>
        /// Replaces the stored collection with only the selected items so the base save persists
        /// just those. It clears the cache, then puts the full list back after saving. Because the
        /// cache is null, the next get rebuilds the grid and re-selects the saved cells.
        /// </summary>
        protected override void OnSave(bool saveAll = true)
        {
            SelectableComparableItemCollection<CellIndex> oldItems = this.CellIndexList;
            // The second CellIndexList get returns the same collection as oldItems, because the
            // cache was refreshed by the first get, so SelectedItems reflects the current choice.
            this.CellIndexCollection = this.CellIndexList.SelectedItems;
            this.previouslySelectedCellIndex = null;
            base.OnSave(saveAll);
            this.CellIndexList = oldItems;
        }

        /// <summary>
        /// Produces (Pcig.Max - Pcig.Min + 1) × (Pci.Max - Pci.Min + 1) items with pcig as the
        /// outer loop. If the pcig range were 0..1 and the pci range 0..2, the order would be
        /// CellIndex(0,0), (1,0), (2,0), (0,1), (1,1), (2,1), all unselected.
        /// </summary>
        private static SelectableComparableItemCollection<CellIndex> GetCellIndexCollection()
        {
            SelectableComparableItemCollection<CellIndex> indexes = new SelectableComparableItemCollection<CellIndex>();
            for (int pcig = Lte.Pcig.Min; pcig <= Lte.Pcig.Max; pcig++)
            {
                for (int pci = Lte.Pci.Min; pci <= Lte.Pci.Max; pci++)
                {
                    indexes.Add(new SelectableItem<CellIndex>(new CellIndex(pci, pcig)));
                }
            }
            return indexes;
        }

        /// <summary>
        /// Raw stored value behind CellIndexList, kept under its own key. Save writes the
        /// selected-only collection here, and the getter swaps in rebuilt grids.
        /// </summary>
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        private SelectableComparableItemCollection<CellIndex> CellIndexCollection
        {
            get { return (SelectableComparableItemCollection<CellIndex>)this[nameof(CellIndexCollection)]; }
            set { this[nameof(CellIndexCollection)] = value; }
        }
        #endregion
    }
}
