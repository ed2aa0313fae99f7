/*
 * Holds the user-scoped settings for an LTE signal scan and describes, through attributes, how
 * each one is shown, validated and made read-only in a property grid. Every persisted property
 * reads and writes the inherited settings indexer, keyed by the name GetPropertyName derives from
 * the running accessor. Fixed sync ratios are handled in two forms: a selectable collection of the
 * integers -30 to 30 for editing, and a persisted int array of the chosen values. The collection
 * getter rebuilds the collection from the array when its snapshot is missing or stale, and OnSave
 * copies the selection back into the array and drops the snapshot. OnValidate checks the frame
 * configuration and the fixed-ratio selection together.
 */
using System;
using System.Configuration;
using System.Drawing.Design;
using System.Linq;
using System.Reflection;
using System.Security;
using System.ComponentModel;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Business;
using NORRIRA.Equipment.RohdeSchwarz.Properties;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Lte;
using NORRIRA.Configuration;
using NORRIRA.Services.Settings;


namespace NORRIRA.Equipment.RohdeSchwarz.Settings
{
    using LteBandwidth = NORRIRA.Equipment.Frames.RohdeSchwarz.Lte.LteBandwidth;
    using Resources = NORRIRA.Equipment.RohdeSchwarz.Properties.Resources;
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public abstract class SignalScanSettingsBase : SignalScanSettings
    {
        /// <summary>
        /// Bounds in dB for the ratio limits and fixed ratios. They are used by the RangeValidator
        /// attributes and by OnValidate, and they match the literal -30..30 loop in
        /// GetFixedRatioCollection.
        /// </summary>
        private const float MinPowerRatio = -30;
        private const float MaxPowerRatio = 30;
        /// <summary>
        /// Inclusive bounds on how many fixed ratios may be selected, enforced only in OnValidate
        /// and only when SyncRatioType is Fixed.
        /// </summary>
        private const int MinNumberOfFixedRatios = 1;
        private const int MaxNumberOfFixedRatios = 6;
        /// <summary>
        /// Editable collection of every candidate ratio with its selection state. It is not
        /// persisted itself; SelectedFixedRatios carries the selection across saves.
        /// </summary>
        private SelectableNumberCollection fixedRatios;
        /// <summary>
        /// Snapshot of the selection taken after the last rebuild. The FixedRatioCollection getter
        /// compares it with SelectedFixedRatios to decide whether to rebuild, and null forces a
        /// rebuild.
        /// </summary>
        private SelectableNumberCollection previousFixedRatios;

        #region Properties -------------------------------------------------------------------

        /// <summary>
        /// Validated as a float in the inclusive range 1 to 10.
        /// </summary>
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("LteMeasurementRateDisplayName", typeof(Resources))]
        [RangeValidator(1f, RangeBoundaryType.Inclusive, 10f, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "LteMeasurementRateValidation", MessageTemplateResourceType = typeof(Resources))]
        [LocalizedDescription("LteMeasurementRateDescription", typeof(Resources))]
        [Browsable(true)]
        [UserScopedSetting]
        public float MeasurementRate
        {
            // Unboxing needs the stored value to be a float exactly; another numeric type or a
            // missing value makes this cast throw.
            get { return (float)this[MethodBase.GetCurrentMethod().GetPropertyName()]; }
            set { this[MethodBase.GetCurrentMethod().GetPropertyName()] = value; }
        }


        [LocalizedDisplayName("CyclicPrefixModeDisplayName", typeof(Resources))]
        [LocalizedDescription("CyclicPrefixModeDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        public CyclicPrefixMode CyclicPrefixMode
        {
            get { return (CyclicPrefixMode)this[MethodBase.GetCurrentMethod().GetPropertyName()]; }
            set { this[MethodBase.GetCurrentMethod().GetPropertyName()] = value; }
        }

        /// <summary>
        /// RefreshProperties.All makes the grid re-query every property after a change, so the
        /// TDD-dependent read-only state of FrameConfigurations is redrawn.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedDescription("FrameStructureDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedDisplayName("FrameStructureDisplayName", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [UserScopedSetting]
        public DuplexMode FrameStructure
        {
            get { return (DuplexMode)this[MethodBase.GetCurrentMethod().GetPropertyName()]; }
            set { this[MethodBase.GetCurrentMethod().GetPropertyName()] = value; }
        }


        [Browsable(false)]
        [UserScopedSetting]
        public bool ReferenceSignal
        {
            get { return (bool)this[MethodBase.GetCurrentMethod().GetPropertyName()]; }
            set { this[MethodBase.GetCurrentMethod().GetPropertyName()] = value; }
        }

        /// <summary>
        /// Flags value edited with a checkbox-style editor. Choosing None makes
        /// IsNarrowbandRsCinrFilterModeReadOnly true, and the refresh attribute redraws the filter
        /// mode row.
        /// </summary>
        [Editor(typeof(FlagsEnumEditor), typeof(UITypeEditor))]
        [LocalizedDisplayName("NarrowbandRsCinrModeDisplayName", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDescription("NarrowbandRsCinrModeDescription", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        public NarrowbandRsCinrModes NarrowbandRsCinrModes
        {
            get { return (NarrowbandRsCinrModes)this[MethodBase.GetCurrentMethod().GetPropertyName()]; }
            set { this[MethodBase.GetCurrentMethod().GetPropertyName()] = value; }
        }

        /// <summary>
        /// Its read-only state is tied to IsNarrowbandRsCinrFilterModeReadOnly equalling true,
        /// which happens when no narrowband RS-CINR mode is selected.
        /// </summary>
        [LocalizedDescription("NarrowbandRsCinrFilterModeDescription", typeof(Resources))]
        [ReadOnlyDependency("IsNarrowbandRsCinrFilterModeReadOnly", true, typeof(EqualityDependencyEvaluator))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("NarrowbandRsCinrFilterModeDisplayName", typeof(Resources))]
        [UserScopedSetting]
        public NarrowbandRsCinrFilterMode NarrowbandRsCinrFilterMode
        {
            get { return (NarrowbandRsCinrFilterMode)this[MethodBase.GetCurrentMethod().GetPropertyName()]; }
            set { this[MethodBase.GetCurrentMethod().GetPropertyName()] = value; }
        }

        /// <summary>
        /// Read-only while IsFrameConfigurationsReadOnly is true, meaning a TDD frame structure. In
        /// any other structure OnValidate rejects the value None.
        /// </summary>
        [Browsable(true)]
        [Editor(typeof(FlagsEnumEditor), typeof(UITypeEditor))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("FrameConfigurationsDisplayName", typeof(Resources))]
        [LocalizedDescription("FrameConfigurationsDescription", typeof(Resources))]
        [ReadOnlyDependency("IsFrameConfigurationsReadOnly", true, typeof(EqualityDependencyEvaluator))]
        public FrameConfigurations FrameConfigurations
        {
            get { return (FrameConfigurations)this[MethodBase.GetCurrentMethod().GetPropertyName()]; }
            set { this[MethodBase.GetCurrentMethod().GetPropertyName()] = value; }
        }

        /// <summary>
        /// Switches between a ratio range (the lower and upper limits) and a set of fixed ratios.
        /// The full refresh redraws the limit and collection rows, whose state depends on
        /// IsRatioRangeEnabled.
        /// </summary>
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDisplayName("SyncRatioTypeDisplayName", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedDescription("SyncRatioTypeDescription", typeof(Resources))]
        public SyncRatioType SyncRatioType
        {
            get { return (SyncRatioType)this[MethodBase.GetCurrentMethod().GetPropertyName()]; }
            set { this[MethodBase.GetCurrentMethod().GetPropertyName()] = value; }
        }


        /// <summary>
        /// Read-only state is tied to IsRatioRangeEnabled equalling false, so this limit is
        /// editable only in Range mode. The validator bounds it to -30..30 inclusive.
        /// </summary>
        [LocalizedDisplayName("LowerRatioLimitDisplayName", typeof(Resources))]
        [UserScopedSetting]
        [NotifyParentProperty(true)]
        [ReadOnlyDependency("IsRatioRangeEnabled", false, typeof(EqualityDependencyEvaluator))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("LowerRatioLimitDescription", typeof(Resources))]
        [TypeConverter(typeof(SingleConverter))]
        [RangeValidator(MinPowerRatio, RangeBoundaryType.Inclusive, MaxPowerRatio, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "RatioRangeValidation", MessageTemplateResourceType = typeof(Resources))]
        [Browsable(true)]
        public float LowerRatioLimit
        {
            get { return (float)this[MethodBase.GetCurrentMethod().GetPropertyName()]; }
            set { this[MethodBase.GetCurrentMethod().GetPropertyName()] = value; }
        }


        /// <summary>
        /// Same rules as LowerRatioLimit. Nothing here checks that the upper limit is at least the
        /// lower one.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [ReadOnlyDependency("IsRatioRangeEnabled", false, typeof(EqualityDependencyEvaluator))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("UpperRatioLimitDisplayName", typeof(Resources))]
        [LocalizedDescription("UpperRatioLimitDescription", typeof(Resources))]
        [TypeConverter(typeof(SingleConverter))]
        [RangeValidator(MinPowerRatio, RangeBoundaryType.Inclusive, MaxPowerRatio, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "RatioRangeValidation", MessageTemplateResourceType = typeof(Resources))]
        public float UpperRatioLimit
        {
            get { return (float)this[MethodBase.GetCurrentMethod().GetPropertyName()]; }
            set { this[MethodBase.GetCurrentMethod().GetPropertyName()] = value; }
        }

        /// <summary>
        /// Visibility is tied to IsRatioRangeEnabled compared with true. It is hidden from designer
        /// serialization, so only SelectedFixedRatios is persisted.
        /// </summary>
        [Browsable(true)]
        [LocalizedDescription("FixedRatioCollectionDescription", typeof(Resources))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Editor(typeof(MultiSelectableItemEditor), typeof(UITypeEditor))]
        [BrowsableDependency("IsRatioRangeEnabled", true, typeof(EqualityDependencyEvaluator))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("FixedRatioCollectionDisplayName", typeof(Resources))]
        public SelectableNumberCollection FixedRatioCollection
        {
            get
            {
                // Reading SelectedFixedRatios first copies the current selection of fixedRatios
                // into the stored array, so the comparison is against the live selection. A null
                // snapshot, set initially and after every save, always forces a rebuild.
                if (previousFixedRatios == null || ScanBaseSettings.ListHasChanged(
                    SelectedFixedRatios, previousFixedRatios.AsCollection(true)))
                {
                    BuildFixedRatioCollection();
                }

                // Keeps the persisted count in step with the array. For example, a selection of
                // -3, 0 and 5 stores 3. In Range mode the count is left as it was.
                if (SyncRatioType == SyncRatioType.Fixed)
                {
                    NumberOfSelectedFixedRatios = SelectedFixedRatios.Length;
                }

                // Can return null if BuildFixedRatioCollection skipped building because
                // SelectedTechnologyDescriptor is null.
                return fixedRatios;
            }
            // A value assigned here replaces the collection but leaves the snapshot untouched, so
            // the next read may rebuild over it.
            set { fixedRatios = value; }
        }


        [UserScopedSetting]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(false)]
        public int[] SelectedFixedRatios
        {
            // The getter has a side effect: whenever the collection exists, it overwrites the
            // stored array with the collection's selected values before returning it.
            get
            {
                if (fixedRatios != null)
                {
                    // Projects each selected SelectableItem to its int value, for example selected
                    // items -3, 0 and 5 become the array {-3, 0, 5}.
                    SelectedFixedRatios = fixedRatios.SelectedItems.Cast<SelectableItem<int>>().Select(sc => sc.Item).ToArray();
                }
                return (int[])this[MethodBase.GetCurrentMethod().GetPropertyName()];
            }
            set { this[MethodBase.GetCurrentMethod().GetPropertyName()] = value; }
        }


        [UserScopedSetting]
        [Browsable(false)]
        public int NumberOfSelectedFixedRatios
        {
            get { return (int)this[MethodBase.GetCurrentMethod().GetPropertyName()]; }
            set { this[MethodBase.GetCurrentMethod().GetPropertyName()] = value; }
        }

        /// <summary>
        /// Drives the read-only and browsable dependencies of the ratio limits and the fixed-ratio
        /// collection. It is true only for SyncRatioType.Range.
        /// </summary>
        [Browsable(false)]
        public bool IsRatioRangeEnabled
        {
            get { return (SyncRatioType == SyncRatioType.Range); }
        }


        [UserScopedSetting]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedDisplayName("MimoConfigurationDisplayName", typeof(Resources))]
        [LocalizedDescription("MimoConfigurationDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [Browsable(true)]
        public MimoMode MimoConfiguration
        {
            get { return (MimoMode)this[MethodBase.GetCurrentMethod().GetPropertyName()]; }
            set { this[MethodBase.GetCurrentMethod().GetPropertyName()] = value; }
        }

        /// <summary>
        /// Read-only state is tied to IsMimoConfigurationEnabled equalling false, so the time
        /// resolution is editable only when a MIMO mode other than None is chosen.
        /// </summary>
        [ReadOnlyDependency("IsMimoConfigurationEnabled", false, typeof(EqualityDependencyEvaluator))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [UserScopedSetting]
        [LocalizedDescription("MimoTimeResolutionDescription", typeof(Resources))]
        [LocalizedDisplayName("MimoTimeResolutionDisplayName", typeof(Resources))]
        [Browsable(true)]
        public short TimeResolution
        {
            get { return (short)this[MethodBase.GetCurrentMethod().GetPropertyName()]; }
            set { this[MethodBase.GetCurrentMethod().GetPropertyName()] = value; }
        }


        [UserScopedSetting]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumConverter))]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("BandwidthDisplayName", typeof(Resources))]
        [LocalizedDescription("BandwidthDescription", typeof(Resources))]
        public LteBandwidth Bandwidth
        {
            get { return ((LteBandwidth)this[MethodBase.GetCurrentMethod().GetPropertyName()]); }
            set { this[MethodBase.GetCurrentMethod().GetPropertyName()] = value; }
        }

        [Browsable(false)]
        public bool IsFrameConfigurationsReadOnly { get { return FrameStructure == DuplexMode.Tdd; } }

        [Browsable(false)]
        public bool IsNarrowbandRsCinrFilterModeReadOnly { get { return NarrowbandRsCinrModes == NarrowbandRsCinrModes.None; } }

        [Browsable(false)]
        public bool IsMimoConfigurationEnabled { get { return !(MimoConfiguration == MimoMode.None); } }
        #endregion

        #region Methods ----------------------------------------------------------------------

        /// <summary>
        /// Gathers custom errors that the attribute validators cannot express. It returns an empty
        /// result set when both checks pass.
        /// </summary>
        public override ValidationResults OnValidate()
        {
            ValidationResults results = new ValidationResults();
            // Frame configurations matter only when they are editable, so under TDD the value None
            // is accepted.
            if (!IsFrameConfigurationsReadOnly && FrameConfigurations == FrameConfigurations.None)
            {
                results.AddResult(new ValidationResult(Resources.FrameConfigurationsValidation, this, "FrameConfigurations", null, null));
            }
            if (SyncRatioType == SyncRatioType.Fixed)
            {
                // Reading FixedRatioCollection here can rebuild the collection and update
                // NumberOfSelectedFixedRatios as a side effect of validation.
                if (FixedRatioCollection.SelectedItems.Count < MinNumberOfFixedRatios ||
                    FixedRatioCollection.SelectedItems.Count > MaxNumberOfFixedRatios)
                {
                    // A count error is reported on its own, and the range check below is skipped.
                    // With 7 selected ratios only this message appears.
                    results.AddResult(new ValidationResult(Resources.FixedRatioCollectionCountValidation, this, MethodBase.GetCurrentMethod().GetPropertyName(), null, null));
                }
                else
                {
                    bool rangeError = false;
                    // Stops at the first out-of-range value, so at most one range error is added
                    // however many values fall outside -30..30.
                    foreach (int ratio in FixedRatioCollection.SelectedItems.AsCollection(false))
                    {
                        if (ratio < MinPowerRatio || ratio > MaxPowerRatio)
                        {
                            rangeError = true;
                            break;
                        }
                    }
                    if (rangeError)
                    {
                        results.AddResult(new ValidationResult(Resources.RatioRangeValidation, this, MethodBase.GetCurrentMethod().GetPropertyName(), null, null));
                    }
                }
            }
            return results;
        }


        /// <summary>
        /// Protected constructors pass through to the base settings class. The streaming overload
        /// serves deserialization of this Serializable type.
        /// </summary>
        protected SignalScanSettingsBase() { }

        protected SignalScanSettingsBase(Guid identity)
            : base(identity) { }

        protected SignalScanSettingsBase(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// Adds no state of its own. The two ratio fields are not written here; on load the
        /// collection is rebuilt from SelectedFixedRatios.
        /// </summary>
        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Order matters: the selection is copied into the persisted array first, then the snapshot
        /// is discarded so the next FixedRatioCollection read rebuilds, and only then does the base
        /// class save.
        /// </summary>
        protected override void OnSave(bool saveAll = true)
        {
            // Reading FixedRatioCollection here may itself trigger a rebuild before the selection
            // is copied.
            if (FixedRatioCollection != null)
            {
                if (FixedRatioCollection.SelectedItems != null)
                {
                    SelectedFixedRatios = FixedRatioCollection.SelectedItems.Cast<SelectableItem<int>>().Select(sc => sc.Item).ToArray();
                }
            }
            if (previousFixedRatios != null)
            {
                // The snapshot is cleared before it is nulled. This empties whatever collection
                // SelectedItems returned when the snapshot was taken.
                previousFixedRatios.Clear();
                previousFixedRatios = null;
            }
            base.OnSave(saveAll);
        }


        /// <summary>
        /// Rebuilds the full candidate list and restores a selection onto it. It prefers the live
        /// collection's current selection and otherwise uses the persisted array.
        /// </summary>
        private void BuildFixedRatioCollection()
        {

            SelectableNumberCollection fixedRatiosUpdated = null;
            // Without a selected technology descriptor nothing is built, fixedRatios keeps its
            // previous value, and the snapshot stays null, so every later read tries again.
            if (SelectedTechnologyDescriptor != null)
            {
                if (fixedRatios != null)
                {
                    fixedRatiosUpdated = fixedRatios.SelectedItems;
                }
                else if (SelectedFixedRatios != null)
                {
                    fixedRatiosUpdated = new SelectableNumberCollection();
                    foreach (int item in SelectedFixedRatios)
                    {
                        fixedRatiosUpdated.Add(new SelectableItem<int>(true, item));
                    }
                }
                // The new collection starts with nothing selected, and the saved values are then
                // re-selected one by one.
                fixedRatios = GetFixedRatioCollection();
                if (fixedRatiosUpdated != null)
                {
                    foreach (SelectableItem<int> item in fixedRatiosUpdated)
                    {
                        // Marks the matching candidate as selected. A persisted {-3, 0, 5} yields
                        // 61 entries with those three selected.
                        fixedRatios.Select(item.Item);
                    }
                    // The snapshot is taken only when a selection was restored. If neither the
                    // collection nor the array existed, it stays null and the next getter call
                    // rebuilds again.
                    previousFixedRatios = fixedRatios.SelectedItems;
                }
            }
        }

        /// <summary>
        /// Produces one unselected entry per integer from -30 to 30 inclusive, 61 entries in all,
        /// matching MinPowerRatio and MaxPowerRatio.
        /// </summary>
        private static SelectableNumberCollection GetFixedRatioCollection()
        {
            SelectableNumberCollection fixedRatios = new SelectableNumberCollection();
            for (int ratio = -30; ratio <= 30; ratio++)
            {
                fixedRatios.Add(ratio);
            }
            return fixedRatios;
        }
        #endregion
    }
}
