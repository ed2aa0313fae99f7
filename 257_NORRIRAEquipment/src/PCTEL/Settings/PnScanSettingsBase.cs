/*
 * Holds the user-scoped settings of a pilot (PN) scan in an abstract, serializable class whose
 * values live in the inherited keyed store, each read and written under one of the name constants
 * below. Attributes on each property drive a property grid: dependency evaluators hide, lock or
 * range-check properties from the scan type, the selected technology and device capabilities
 * queried through an ISettingsHelper. Two editable lists, the selectable PN numbers and the
 * correlation taps, are rebuilt lazily in their getters when the stored values differ from a
 * cached snapshot. OnSave flattens both lists back into their stored forms and drops the snapshots
 * before the base save runs, so the next read rebuilds from what was saved.
 */
namespace NORRIRA.Equipment.PCTEL.Settings
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Configuration;
    using System.Drawing.Design;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Security;
    using System.Security.Permissions;

    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    using NORRIRA.Business.Positioning;
    using NORRIRA.Configuration;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.PCTEL.Application;
    using NORRIRA.Equipment.PCTEL.Application.Enums;
    using NORRIRA.Equipment.PCTEL.Application.Option;
    using NORRIRA.Equipment.PCTEL.Properties;
    using NORRIRA.Equipment.PCTEL.Utility;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Scan.Enums;
    using NORRIRA.Services.Settings;

    #endregion

    /// <summary>
    /// The settings provider attribute makes PersistentSettingsProvider load and store every
    /// UserScopedSetting property of this class and its subclasses.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public abstract class PnScanSettingsBase : PnScanSettings, ISettings
    {
        #region Constants

        /// <summary>
        /// The search type property name.
        /// </summary>
        internal const string ScanTypePropertyName = "ScanType";

        /// <summary>
        /// The pn threshold property name.
        /// </summary>
        internal const string PNThresholdPropertyName = "PNThreshold";

        /// <summary>
        /// The ectio property name
        /// </summary>
        internal const string EcIoPropertyName = "EcIo";

        /// <summary>
        /// The pilot delay property name.
        /// </summary>
        internal const string PilotDelayPropertyName = "PilotDelay";

        /// <summary>
        /// The aggregate ectio property name
        /// </summary>
        internal const string AggregateEcIoPropertyName = "AggregateEcIo";

        /// <summary>
        /// The delay spread property name.
        /// </summary>
        internal const string DelaySpreadPropertyName = "DelaySpread";

        /// <summary>
        /// The follow ue property name.
        /// </summary>
        internal const string FollowUEPropertyName = "FollowUE";

        /// <summary>
        /// The pilot increment enabled property name.
        /// </summary>
        internal const string PilotIncrementEnabledPropertyName = "PilotIncrementEnabled";

        /// <summary>
        /// The start pilot property name.
        /// </summary>
        internal const string StartPilotPropertyName = "StartPilot";

        /// <summary>
        /// The number of pilot increment property name.
        /// </summary>
        internal const string NumberOfPilotIncrementPropertyName = "NumberOfPilotIncrement";

        /// <summary>
        /// The pilot increment validation property name.
        /// </summary>
        internal const string PilotIncrementValidationPropertyName = "PilotIncrementValidation";

        /// <summary>
        /// The is window search LX/PCT property name (written: the WindowSearch dependency names it).
        /// </summary>
        internal const string IsWindowSearchLxPctPropertyName = "IsWindowSearchLxPct";

        // Written (they stood nowhere): the names under which the properties below keep their values, each the
        // name of its property (the settings base keys a value by its property's name).
        internal const string AccessitSelectableNumbersPropertyName = "SelectableNumberCollections";
        /// <summary>
        /// Written by the SelectedNumbers getter in UserDefined scans with the count of stored
        /// numbers.
        /// </summary>
        internal const string NumberOfSelectedNumbersPropertyName = "NumberOfSelectedNumbers";
        internal const string MeasurementModePropertyName = "MeasurementMode";
        internal const string TimingModePropertyName = "TimingMode";
        internal const string CorrelationTapsPropertyName = "SelectedCorrelationTaps";
        internal const string PilotWindowLengthPropertyName = "PilotWindowLength";
        /// <summary>
        /// Alias of PilotWindowLengthPropertyName, so both constants address the same stored value.
        /// </summary>
        internal const string PilotWindowLengthKey = PilotWindowLengthPropertyName;
        internal const string SelectedUEPropertyName = "SelectedUE";
        /// <summary>
        /// Key of the WindowSearch value, which PilotWindowLength checks when EV-DO is selected.
        /// </summary>
        internal const string WindowSearchPropertyName = "WindowSearch";

        /// <summary>
        /// The number of pilots property name.
        /// </summary>
        internal const string NumberOfPilotsPropertyName = "NumberOfPilots"; 

        /// <summary>
        /// The max cell radius property name
        /// </summary>
        internal const string MaxCellRadiusPropertyName = "MaxCellRadius";

        /// <summary>
        /// The maximum number of pilots for top n
        /// </summary>
        internal const int MaxPilotsTopN = 32;

        /// <summary>
        /// The max number of pilots
        /// </summary>
        private const int MaxPilots = 512;

        #endregion

        /// <summary>
        /// Snapshot of the selected numbers taken after each build or read of SelectedNumbers; null
        /// forces the next read to rebuild, and OnSave resets it to null.
        /// </summary>
        private SelectableNumberCollection previouslySelectedNumbers;

        #region Constructors and Destructors

        /// <summary>
        /// Starts with a default SettingsHelper, because the capability properties call the helper
        /// without a null check.
        /// </summary>
        protected PnScanSettingsBase()
            : base()
        {
            this.settingsHelper = new SettingsHelper();
        }

        /// <summary>
        /// Serialization constructor: restores the base state and creates a fresh SettingsHelper,
        /// which this constructor does not read from the stream.
        /// </summary>
        protected PnScanSettingsBase(SerializationInfo info,  StreamingContext context) : base(info, context) 
        {
            this.settingsHelper = new SettingsHelper();
        }

        /// <summary>
        /// Creates a default helper and then replaces it with the one passed in; a null helper
        /// leaves the field null, and the capability properties then throw NullReferenceException
        /// when they reach it.
        /// </summary>
        protected PnScanSettingsBase(Guid identity, ISettingsHelper helper) : base(identity) 
        {
            this.settingsHelper = new SettingsHelper();
            this.SettingsHelper = helper;
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Source of the device capability queries (Is95, Is2000, Is856 options) that decide which
        /// CDMA settings are editable.
        /// </summary>
        private ISettingsHelper settingsHelper;
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ISettingsHelper SettingsHelper
        {
            get
            {
                return this.settingsHelper;
            }

            set
            {
                this.settingsHelper = value;
            }
        }

        /// <summary>
        /// True when a technology descriptor is set and it maps to Is2000, Is95 or Is856; it reads
        /// SelectedTechnologyDescriptor, while the checks below read SelectedTechnology.
        /// </summary>
        [Browsable(false)]
        [HiddenDependency("IsCDMASelected", false, typeof(EqualityDependencyEvaluator))]
        public bool IsCDMASelected
        {
            get
            {
                return this.SelectedTechnologyDescriptor != null &&
                       (TechnologyConverter.ToProtocolCode(this.SelectedTechnologyDescriptor) ==
                   ProtocolCode.Is2000 ||
                        TechnologyConverter.ToProtocolCode(this.SelectedTechnologyDescriptor) == ProtocolCode.Is95 ||
                        TechnologyConverter.ToProtocolCode(this.SelectedTechnologyDescriptor) == ProtocolCode.Is856);
            }
        }

        /// <summary>
        /// True only when the selected technology maps to Is2000; false when none is selected.
        /// </summary>
        [Browsable(false)]
        [HiddenDependency("IsCDMA2000Selected", false, typeof(EqualityDependencyEvaluator))]

        public bool IsCDMA2000Selected
        {
            get
            {
                if (this.SelectedTechnology != null)
                {
                    return TechnologyConverter.ToProtocolCode(this.SelectedTechnology) == ProtocolCode.Is2000;
                }

                return false;
            }
        }

        /// <summary>
        /// True only when the selected technology maps to Is856, the EV-DO case that switches the
        /// correlation tap list and the pilot window rule.
        /// </summary>
        [HiddenDependency("IsEvDoSelected", false, typeof(EqualityDependencyEvaluator))]
        [Browsable(false)]
        public bool IsEvDoSelected
        {
            get
            {
                if (this.SelectedTechnology != null)
                {
                    return TechnologyConverter.ToProtocolCode(this.SelectedTechnology) == ProtocolCode.Is856;
                }

                return false;
            }
        }

        /// <summary>
        /// True by default, also with no technology selected; only under Is95 it becomes the
        /// inverse of the Basic option, so an Is95 device with Basic reports false.
        /// </summary>
        [Browsable(false)]
        public bool TopNCapability
        {
            get
            {
                var isSupported = true;

                if (this.SelectedTechnology != null)
                {
                    if (TechnologyConverter.ToProtocolCode(this.SelectedTechnology) == ProtocolCode.Is95)
                    {
                        isSupported = !this.settingsHelper.HasIs95Capability(Is95ProtocolOption.Basic);
                    }
                }

                return isSupported;
            }
        }

        /// <summary>
        /// Reports system information as available in every case.
        /// </summary>
        [Browsable(false)]
        public bool SystemInformationCapability
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Reading this sets ScanType to Accessit and returns true, so each time the grid evaluates
        /// the ScanType read-only dependency, the scan type is forced to Accessit and locked; a
        /// subclass can override this to leave it editable.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool IsScanTypeReadOnly
        {
            get
            {
                this.ScanType = PilotScanType.Accessit;

                return true;
            }
        }

        /// <summary>
        /// The cast unboxes the stored object, so the store must hold a PilotScanType;
        /// RefreshProperties.All makes the grid re-query every property, so the hidden and
        /// read-only states that depend on ScanType update.
        /// </summary>
        [Browsable(true)]
        [UserScopedSetting]
        [ReadOnlyDependency("IsScanTypeReadOnly", true, typeof(EqualityDependencyEvaluator))]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDisplayName("StringPilotScanTypeDisplayName", typeof(Resources))]
        [LocalizedDescription("StringPilotScanTypeDescription", typeof(Resources))]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(PilotScanTypeConverter))]
        public PilotScanType ScanType
        {
            get
            {
                return (PilotScanType)this[ScanTypePropertyName];
            }

            set
            {
                this[ScanTypePropertyName] = value;
            }
        }

        /// <summary>
        /// Full list of selectable PN numbers with their selection flags, created by
        /// BuildSelectedNumbersCollection; null until a technology descriptor exists.
        /// </summary>
        private SelectableNumberCollection selectednumbers;
        /// <summary>
        /// The HiddenDependency here and the negated one on NumberOfPilots use the same ScanType
        /// test, so the grid shows only one of the two for a given scan type; the validator
        /// requires between 1 and MaxSelectedNumbers (512) selected items, inclusive.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringSelectedNumbersDisplayName", typeof(Resources))]
        [LocalizedDescription("StringSelectedNumbersDescription", typeof(Resources))]
        [HiddenDependency("ScanType", PilotScanType.Accessit, typeof(EqualityDependencyEvaluator))]
        [Editor(typeof(MultiSelectableItemEditor), typeof(UITypeEditor))]
        [CountSelectedItemValidator(1, RangeBoundaryType.Inclusive, "MaxSelectedNumbers", RangeBoundaryType.Inclusive)]
        [ValidatorComposition(CompositionType.Or, MessageTemplateResourceName = "StringCountSelectedItemValidation", MessageTemplateResourceType = typeof(Resources))]
        [DependencyValidator]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SelectableNumberCollection SelectedNumbers
        {
            get
            {
                // Rebuilds when there is no snapshot yet, or when the stored array differs from
                // the snapshot's values; reading SelectableNumberCollections first writes the live
                // selection back into the store, so the comparison follows edits made in the
                // editor.
                if (this.previouslySelectedNumbers == null ||
                    (ListHasChanged(this.SelectableNumberCollections, this.previouslySelectedNumbers.AsCollection(true))))
                    {
                        BuildSelectedNumbersCollection();
                    }

                // In UserDefined scans, the stored array's length is copied into
                // NumberOfSelectedNumbers, and for CDMA2000 also into CDMA2000NumberOfPilots,
                // which shares the NumberOfPilots key; this getter therefore writes settings, and
                // it needs the stored array to be non-null.
                if (this.ScanType == PilotScanType.UserDefined)
                {
                    if (this.IsCDMA2000Selected)
                    {
                        this.CDMA2000NumberOfPilots = this.SelectableNumberCollections.Length;
                    }

                    this.NumberOfSelectedNumbers = this.SelectableNumberCollections.Length;
                }

                // Still null when the build returned early for lack of a technology descriptor; no
                // snapshot is taken, so the next read tries the build again.
                if (this.selectednumbers == null)
                {
                    return this.selectednumbers;
                }
                
                // The snapshot lets later reads skip the rebuild until the selection changes.
                this.previouslySelectedNumbers = this.selectednumbers.SelectedItems;

                return this.selectednumbers;
            }

            set
            {
                this.selectednumbers = value;
            }
        }

        /// <summary>
        /// Persisted form of the selection as an int array; whenever the live collection exists,
        /// the getter overwrites the stored array with its flattened values first, so the stored
        /// copy is only used on its own before the first build.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int[] SelectableNumberCollections
        {
            get
            {
                if (this.selectednumbers != null)
                {
                    this.SelectableNumberCollections = this.selectednumbers.AsCollection(true).ToArray();
                }

                return (int[])this[AccessitSelectableNumbersPropertyName];
            }
            
            set
            {
                this[AccessitSelectableNumbersPropertyName] = value;
            }
        }	

        /// <summary>
        /// Limited to 1 through MaxNumberOfPilots inclusive (32 here; a subclass may override the
        /// bound), with "1-32" used as the tag of the range message.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringNumberOfPilotsDisplayName", typeof(Resources))]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedDescription("StringNumberOfPilotsDescription", typeof(Resources))]
        [HiddenDependency("ScanType", PilotScanType.Accessit, typeof(EqualityDependencyEvaluator), Negated = true)]
            [RangeDependency(1, RangeBoundaryType.Inclusive, "MaxNumberOfPilots", RangeBoundaryType.Inclusive)]
        [ValidatorComposition(CompositionType.Or, Tag = "1-32", MessageTemplateResourceName = "StringRangeValidation", MessageTemplateResourceType = typeof(Resources))]
        [DependencyValidator]
        public virtual int NumberOfPilots
        {
            get
            {
                return (int)this[NumberOfPilotsPropertyName];
            }

            set
            {
                this[NumberOfPilotsPropertyName] = value;
            }
        }

        /// <summary>
        /// Not shown in the grid; only the SelectedNumbers getter in UserDefined scans keeps it in
        /// step with the stored array.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        public int NumberOfSelectedNumbers
        {
            get
            {
                return (int)this[NumberOfSelectedNumbersPropertyName];
            }

            set
            {
                this[NumberOfSelectedNumbersPropertyName] = value;
            }
        }

        /// <summary>
        /// Upper bound for the NumberOfPilots range dependency; virtual so a subclass can raise or
        /// lower the limit of 32.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual int MaxNumberOfPilots
        {
            get
            {
                return MaxPilotsTopN;
            }
        }

        /// <summary>
        /// Upper bound for the count of selected numbers, and also the exclusive end of the PN
        /// range that GetCdmaPnNumbers generates (0 to 511).
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int MaxSelectedNumbers
        {
            get
            {
                return MaxPilots;
            }
        }

        /// <summary>
        /// Accepts -30 through 0 inclusive; values outside that range fail validation with the PN
        /// threshold message.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringPNThresholdDisplayName", typeof(Resources))]
        [LocalizedDescription("StringPNThresholdDescription", typeof(Resources))]
        [RangeValidator(-30, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "StringPNThresholdValidation", MessageTemplateResourceType = typeof(Resources))]
        public int PNThreshold
        {
            get
            {
                return (int)this[PNThresholdPropertyName];
            }

            set
            {
                this[PNThresholdPropertyName] = value;
            }
        }

        /// <summary>
        /// The self dependency passes this property's own name to SelfEvaluator, which locks the
        /// flag when it is the only one of the four data flags turned on, so at least one data type
        /// always stays selected.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringEcIoDisplayName", typeof(Resources))]
        [LocalizedDescription("StringEcIoDescription", typeof(Resources))]
        [ReadOnlyDependency(EcIoPropertyName, EcIoPropertyName, typeof(SelfDependencyEvaluator))]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public bool EcIo
        {
            get
            {
                return (bool)this[EcIoPropertyName];
            }

            set
            {
                this[EcIoPropertyName] = value;
            }
        }

        /// <summary>
        /// Same rule as EcIo: read-only when it is the only data flag left on.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringPilotDelayDisplayName", typeof(Resources))]
        [LocalizedDescription("StringPilotDelayDescription", typeof(Resources))]
        [ReadOnlyDependency(PilotDelayPropertyName, PilotDelayPropertyName, typeof(SelfDependencyEvaluator))]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public bool PilotDelay
        {
            get
            {
                return (bool)this[PilotDelayPropertyName];
            }

            set
            {
                this[PilotDelayPropertyName] = value;
            }
        }

        /// <summary>
        /// Same rule as EcIo: read-only when it is the only data flag left on.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringAggregateEcIoDisplayName", typeof(Resources))]
        [LocalizedDescription("StringAggregateEcIoDescription", typeof(Resources))]
        [ReadOnlyDependency(AggregateEcIoPropertyName, AggregateEcIoPropertyName, typeof(SelfDependencyEvaluator))]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public bool AggregateEcIo
        {
            get
            {
                return (bool)this[AggregateEcIoPropertyName];
            }

            set
            {
                this[AggregateEcIoPropertyName] = value;
            }
        }

        /// <summary>
        /// Same rule as EcIo: read-only when it is the only data flag left on.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringDelaySpreadDisplayName", typeof(Resources))]
        [LocalizedDescription("StringDelaySpreadDescription", typeof(Resources))]
        [ReadOnlyDependency(DelaySpreadPropertyName, DelaySpreadPropertyName, typeof(SelfDependencyEvaluator))]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public bool DelaySpread
        {
            get
            {
                return (bool)this[DelaySpreadPropertyName];
            }

            set
            {
                this[DelaySpreadPropertyName] = value;
            }
        }

        /// <summary>
        /// Combines the four data flags into one DataModes value; for example, EcIo and DelaySpread
        /// on gives EcToIo | DelaySpread, and all flags off gives None.
        /// </summary>
        [Browsable(false)]
        public DataModes DataMode
        {
            get
            {
                DataModes dataMode = DataModes.None;

                dataMode |= this.EcIo ? DataModes.EcToIo : 0;
                dataMode |= this.PilotDelay ? DataModes.PilotDelay : 0;
                dataMode |= this.AggregateEcIo ? DataModes.AggregateEcToIo : 0;
                dataMode |= this.DelaySpread ? DataModes.DelaySpread : 0;
                
                return dataMode;
            }
        }

        /// <summary>
        /// Read-only when IsMeasurementModeReadOnly is true and hidden when IsMeasurementModeHidden
        /// is true; this base class always hides it.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringMeasurementModeDisplayName", typeof(Resources))]
        [LocalizedDescription("StringMeasurementModeDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
            [VisibilityDependency("IsMeasurementModeReadOnly", true, typeof(EqualityDependencyEvaluator), "IsMeasurementModeHidden", true, typeof(EqualityDependencyEvaluator))]
        public MeasurementMode MeasurementMode
        {
            get
            {
                return (MeasurementMode)this[MeasurementModePropertyName];
            }

            set
            {
                this[MeasurementModePropertyName] = value;
            }
        }

        /// <summary>
        /// Read-only by default, also with no technology selected; for Is856, Is95 and Is2000 it
        /// becomes editable only when the device has the matching option, such as Is95 with
        /// ExtendedDynamicRange.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IsMeasurementModeReadOnly
        {
            get
            {
                var doesFeatureSupportsMeasurementModeInCDMA = true;

                if (this.SelectedTechnology != null)
                {
                    switch (TechnologyConverter.ToProtocolCode(this.SelectedTechnology))
                    {
                        case ProtocolCode.Is856:
                            doesFeatureSupportsMeasurementModeInCDMA =
                                !this.settingsHelper.HasIs856Capability(Is856ProtocolOption.Is856);
                            break;
                        case ProtocolCode.Is95:
                            doesFeatureSupportsMeasurementModeInCDMA =
                                !this.settingsHelper.HasIs95Capability(Is95ProtocolOption.ExtendedDynamicRange);
                            break;
                        case ProtocolCode.Is2000:
                            doesFeatureSupportsMeasurementModeInCDMA =
                                !this.settingsHelper.HasIs2000Capability(Is2000ProtocolOption.ExtendedDynamicRange);
                            break;
                    }
                }

                return doesFeatureSupportsMeasurementModeInCDMA;
            }
        }

        /// <summary>
        /// Hides MeasurementMode in this class; a subclass overrides this to show it.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool IsMeasurementModeHidden
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Locked by IsTimingModeReadOnly, which only Is95 and Is2000 devices with the SyncCHTiming
        /// option can turn off.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringTimingModeDisplayName", typeof(Resources))]
        [LocalizedDescription("StringTimingModeDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [ReadOnlyDependency("IsTimingModeReadOnly", true, typeof(EqualityDependencyEvaluator))]
        public TimingMode TimingMode
        {
            get
            {
                return (TimingMode)this[TimingModePropertyName];
            }

            set
            {
                this[TimingModePropertyName] = value;
            }
        }

        /// <summary>
        /// Starts as read-only and stays so for Is856 and any other protocol; only the Is95 and
        /// Is2000 cases check the SyncCHTiming capability.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IsTimingModeReadOnly
        {
            get
            {
                var doesFeatureSupportsTimingModeInCDMA = true;

                if (this.SelectedTechnology != null)
                {
                    switch (TechnologyConverter.ToProtocolCode(this.SelectedTechnology))
                    {
                        case ProtocolCode.Is95:
                            doesFeatureSupportsTimingModeInCDMA =
                                !this.settingsHelper.HasIs95Capability(Is95ProtocolOption.SyncCHTiming);
                            break;
                        case ProtocolCode.Is2000:
                            doesFeatureSupportsTimingModeInCDMA =
                                !this.settingsHelper.HasIs2000Capability(Is2000ProtocolOption.SyncCHTiming);
                            break;
                    }
                }

                return doesFeatureSupportsTimingModeInCDMA;
            }
        }

        /// <summary>
        /// Snapshot of the stored tap collection taken after the last rebuild; null forces a
        /// rebuild, and OnSave resets it to null.
        /// </summary>
        private ICollection<EnumItem> previouslyCorrelationTaps;
        /// <summary>
        /// Editable single-select view of the correlation taps; the grid edits this list, while
        /// SelectedCorrelationTaps is the form that gets stored.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringIntegrationDisplayName", typeof(Resources))]
        [LocalizedDescription("StringIntegrationDescription", typeof(Resources))]
        [Editor(typeof(SingleSelectableItemEditor), typeof(UITypeEditor))]
        [SelectedItemValidator]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SelectableItemCollection<EnumItem> CorrelationTapsCollection
        {
            get
           	{
                // Rebuilds when there is no snapshot or the stored collection no longer matches
                // it, for example after the setter stored a new collection.
                if (this.previouslyCorrelationTaps == null ||
                    (ListHasChanged(this.SelectedCorrelationTaps, this.previouslyCorrelationTaps.ToList())))
                    {
                        // Captures the currently selected items before the list is replaced; the
                        // stored collection must not be null, because Where is called on it.
                        var previousCorrelationTaps = new EnumItemCollection(
                            this.SelectedCorrelationTaps.Where(e => e.Selected));
                        // The first selected value becomes the default of the new list, and 0 if
                        // none is selected; for example, EV-DO with nothing selected passes 0,
                        // which GetTechnologySpecificCorrelationTaps turns into 16.
                        var selectedValue = 0;
                        if (previousCorrelationTaps.Count > 0)
                        {
                            selectedValue = (int)previousCorrelationTaps[0].Value;
                        }

                        // Replacing the list with the technology's own set is what swaps between
                        // the nine-entry list and the EV-DO Active/Monitored/Detected list when
                        // the technology changes.
                        this.SelectedCorrelationTaps = this.GetTechnologySpecificCorrelationTaps(selectedValue);
                        // Items of the new list that compare equal (==) to a previously selected
                        // item are marked selected as well; previous items with no match are
                        // dropped.
                        foreach (var t in previousCorrelationTaps)
                        {
                            var item = this.SelectedCorrelationTaps.FirstOrDefault(i => i == t);
                            if (item != null)
                            {
                                item.Selected = true;
                            }
                        }

                        // The snapshot is the same collection that was just stored, so the next
                        // read skips the rebuild until something else is stored.
                        this.previouslyCorrelationTaps = this.SelectedCorrelationTaps;
                    }

                // A new SelectableItemCollection is built from the stored items on every read.
                var correlationTaps = new SelectableItemCollection<EnumItem>();
                correlationTaps.AddRange(this.SelectedCorrelationTaps);

                return correlationTaps;
            }

            // Stores the edited list as an EnumItemCollection, which the next get compares against
            // the snapshot.
            set
            {
                this.SelectedCorrelationTaps = new EnumItemCollection(value);
            }
        }

        /// <summary>
        /// Persisted list of tap options with their selection flags, under the
        /// SelectedCorrelationTaps key.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public EnumItemCollection SelectedCorrelationTaps
        {
            get
            {
                return (EnumItemCollection)this[CorrelationTapsPropertyName];
            }

            set
            {
                this[CorrelationTapsPropertyName] = value;
            }
        }

        /// <summary>
        /// The value of the first selected EnumItem, cast to byte, or 0 when nothing is selected;
        /// reading it goes through CorrelationTapsCollection and so may trigger a rebuild. For
        /// example, EV-DO with Detected selected gives 16.
        /// </summary>
        [Browsable(false)]
        public byte CorrelationTaps
        {
            get
            {
                byte tap = 0;

                if (this.CorrelationTapsCollection.SelectedItems.Count > 0)
                {
                    foreach (var selectedItem in this.CorrelationTapsCollection.SelectedItems)
                    {
                        var selectableTaps = selectedItem as EnumItem;
                        if (selectableTaps != null)
                        {
                            tap = (byte)selectableTaps.Value;
                            break;
                        }
                    }
                }

                return tap;
            }
        }

        /// <summary>
        /// Valid from 0 to 64 inclusive; for EV-DO with WindowSearch set to Optimal1024 or
        /// Optimal912 the getter reports 0, while the stored value stays unchanged.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringPilotWindowLengthDisplayName", typeof(Resources))]
        [LocalizedDescription("StringPilotWindowLengthDescription", typeof(Resources))]
        [RangeValidator(0, RangeBoundaryType.Inclusive, 64, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "StringSearchWindowSizeValidation", MessageTemplateResourceType = typeof(Resources))]
        public virtual int PilotWindowLength
        {
            get
            {
                if (this.IsEvDoSelected)
                {
                    var searchWindowSize = (int)this[PilotWindowLengthPropertyName];
                    if (this.WindowSearch == WindowSearch.Optimal1024 || this.WindowSearch == WindowSearch.Optimal912)
                    {
                        searchWindowSize = 0;
                    }

                    return searchWindowSize;
                }

                return (int)this[PilotWindowLengthPropertyName];
            }

            set
            {
                this[PilotWindowLengthPropertyName] = value;
            }
        }

        /// <summary>
        /// RefreshProperties.All makes the grid re-evaluate SelectedUE's hidden state when this
        /// flag changes.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringFollowUEDisplayName", typeof(Resources))]
        [LocalizedDescription("StringFollowUEDescription", typeof(Resources))]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        public virtual bool FollowUE
        {
            get
            {
                return (bool)this[FollowUEPropertyName];
            }

            set
            {
                this[FollowUEPropertyName] = value;
            }
        }

        /// <summary>
        /// Hidden while FollowUE is false.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringSelectedUEDisplayName", typeof(Resources))]
        [LocalizedDescription("StringSelectedUEDescription", typeof(Resources))]
        [TypeConverter(typeof(ServiceProviderLabelConverter))]
        [HiddenDependency(FollowUEPropertyName, false, typeof(EqualityDependencyEvaluator))]
        public string SelectedUE
        {
            get
            {
                return (string)this[SelectedUEPropertyName];
            }

            set
            {
                this[SelectedUEPropertyName] = value;
            }
        }

        /// <summary>
        /// The grid calls this for the self dependencies of the four data flags, with the
        /// property's value in propertyValue and its name in value1; component and value2 are not
        /// read.
        /// </summary>
        [SelfDependencyEvaluatorMethod]
        public bool SelfEvaluator(object component, object propertyValue, object value1, object value2)
        {
            var isReadOnly = false;

            // Only a boolean value that is true, for one of the four data flag names, can be
            // locked; a flag that is off never becomes read-only.
            if (propertyValue is bool)
            {
                var propertyName = value1 as string;
                if (!String.IsNullOrEmpty(propertyName))
                {
                    if (propertyName == EcIoPropertyName || propertyName == PilotDelayPropertyName ||
                        propertyName == AggregateEcIoPropertyName || propertyName == DelaySpreadPropertyName)
                    {
                        if ((bool)propertyValue)
                        {
                            // Counts the flags that are on; for example, EcIo alone gives 1, which
                            // locks EcIo, and EcIo plus PilotDelay gives 2, which leaves both
                            // editable.
                            var dependentPropertyValue = 0;
                            dependentPropertyValue += this.EcIo ? 1 : 0;
                            dependentPropertyValue += this.PilotDelay ? 1 : 0;
                            dependentPropertyValue += this.AggregateEcIo ? 1 : 0;
                            dependentPropertyValue += this.DelaySpread ? 1 : 0;
                            if (dependentPropertyValue == 1)
                            {
                                isReadOnly = true;
                            }
                        }
                    }
                }
            }

            return isReadOnly;
        }
        /// <summary>
        /// Read-only while ScanType equals Accessit; together with IsScanTypeReadOnly forcing
        /// Accessit, this stays locked unless a subclass changes that behavior.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringPilotIncrementEnabledDisplayName", typeof(Resources))]
        [LocalizedDescription("StringPilotIncrementEnabledDescription", typeof(Resources))]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [ReadOnlyDependency(ScanTypePropertyName, PilotScanType.Accessit, typeof(EqualityDependencyEvaluator))]
        public bool PilotIncrementEnabled
        {
            get
            {
                return (bool)this[PilotIncrementEnabledPropertyName];
            }

            set
            {
                this[PilotIncrementEnabledPropertyName] = value;
            }
        }

        /// <summary>
        /// Hidden while PilotIncrementEnabled is false; its integer value becomes the first PN that
        /// GetNumbers generates.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringStartPilotDisplayName", typeof(Resources))]
        [LocalizedDescription("StringStartPilotDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [HiddenDependency(PilotIncrementEnabledPropertyName, false, typeof(EqualityDependencyEvaluator))]
        [RefreshProperties(RefreshProperties.All)]
        public PilotIncrementStartPilot StartPilot
        {
            get
            {
                return (PilotIncrementStartPilot)this[StartPilotPropertyName];
            }

            set
            {
                this[StartPilotPropertyName] = value;
            }
        }

        /// <summary>
        /// Range 1 through PilotIncrementValidation inclusive, with "1-15" as the message tag; it
        /// is the step of the PN loop in GetCdmaPnNumbers, so only values of 1 or more let that
        /// loop end.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringNumberOfPilotIncrementDisplayName", typeof(Resources))]
        [LocalizedDescription("StringNumberOfPilotIncrementDescription", typeof(Resources))]
        [HiddenDependency(PilotIncrementEnabledPropertyName, false, typeof(EqualityDependencyEvaluator))]
            [RangeDependency(1, RangeBoundaryType.Inclusive, PilotIncrementValidationPropertyName, RangeBoundaryType.Inclusive)]
        [ValidatorComposition(CompositionType.Or, Tag = "1-15", MessageTemplateResourceName = "StringRangeValidation", MessageTemplateResourceType = typeof(Resources))]
        [RefreshProperties(RefreshProperties.All)]
        [DependencyValidator]
        public int NumberOfPilotIncrement
        {
            get
        	{
                return (int)this[NumberOfPilotIncrementPropertyName];
            }

            set
            {
                this[NumberOfPilotIncrementPropertyName] = value;
            }
        }

        /// <summary>
        /// Upper bound for NumberOfPilotIncrement, computed as ceil(radius in meters / (9 km in
        /// meters × CDMA2000NumberOfPilots + 0.5)) + 1, with 1 used when the radius or the
        /// conversion has no value.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        public int PilotIncrementValidation
        {
            get
            {
                double maxCellRadiusInMeters = this.MaxCellRadius.Meters.HasValue ? this.MaxCellRadius.Meters.GetValueOrDefault() : 1;
                double deltaOfRange = new Distance(9, Unit.Kilometer).ToDouble(Unit.Meter).GetValueOrDefault(1);

                // With 9 km taken as 9000 m: a 50 km radius and 1 pilot gives 50000 / 9000.5 ≈
                // 5.56, ceil 6, plus 1 = 7; no radius gives ceil(1 / 9000.5) + 1 = 2.
                return (int)Math.Ceiling(maxCellRadiusInMeters / (deltaOfRange * this.CDMA2000NumberOfPilots + 0.5)) + 1;
            }
        }

        /// <summary>
        /// Reads and writes the same NumberOfPilots key as NumberOfPilots, so both properties show
        /// one stored value and setting either changes the other.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        public int CDMA2000NumberOfPilots
        {
            get
            {
                return (int)this[NumberOfPilotsPropertyName];
            }

            set
            {
                this[NumberOfPilotsPropertyName] = value;
            }
        }

        /// <summary>
        /// Feeds the PilotIncrementValidation bound; it must be non-null, since that computation
        /// reads its Meters property.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringMaxCellRadiusDisplayName", typeof(Resources))]
        [LocalizedDescription("StringMaxCellRadiusDescription", typeof(Resources))]
        [TypeConverter(typeof(DistanceConverter))]
        public Distance MaxCellRadius
        {
            get
            {
                return (Distance)this[MaxCellRadiusPropertyName];
            }

            set
            {
                this[MaxCellRadiusPropertyName] = value;
            }
        }

        /// <summary>
        /// Asks the helper about the Is95 Basic option whatever technology is selected; under Is95,
        /// TopNCapability is its inverse.
        /// </summary>
        [Browsable(false)]
        public bool BasicCapability
        {
            get
            {
                return this.settingsHelper.HasIs95Capability(Is95ProtocolOption.Basic);
            }
        }

        /// <summary>
        /// Hidden while IsWindowSearchLxPct is false; under EV-DO, the Optimal1024 and Optimal912
        /// choices make PilotWindowLength report 0.
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringSearchWindowSizeDisplayName", typeof(Resources))]
        [LocalizedDescription("StringSearchWindowSizeDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [HiddenDependency(IsWindowSearchLxPctPropertyName, false, typeof(EqualityDependencyEvaluator))]
        public virtual WindowSearch WindowSearch
        {
            get
            {
                return (WindowSearch)this[WindowSearchPropertyName];
            }

            set
            {
                this[WindowSearchPropertyName] = value;
            }
        }

        /// <summary>
        /// Kept in a plain field rather than the keyed store, so it is not read or written by the
        /// settings provider; it starts false, which keeps WindowSearch hidden until a caller or
        /// subclass sets it.
        /// </summary>
        private bool isWindowSearchLxPct;
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool IsWindowSearchLxPct
        {
            get
            {
                return this.isWindowSearchLxPct;
            }

            set
            {
                this.isWindowSearchLxPct = value;
            }
        }

        /// <summary>
        /// Static pass-through to the channel styles that ChannelStyleHelper provides for pilot
        /// scans.
        /// </summary>
        [Browsable(false)]
        public static SelectableComparableItemCollection<ChannelStyle> ChannelStyles
        {
            get
            {
                return ChannelStyleHelper.PilotScanChannelStyles;
            }
        }
        #endregion

        #region Method Overriding

        /// <summary>
        /// Adds nothing of its own; only what the base class writes is serialized.
        /// </summary>
        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Order matters: the live number selection is flattened into the stored array first, then
        /// the number snapshot is dropped, then the taps are reduced to their selected items, and
        /// only then does the base save persist the keyed values.
        /// </summary>
        protected override void OnSave(bool saveAll = true)
        {
            // Reading SelectedNumbers here may itself rebuild the list before it is flattened.
            if (this.SelectedNumbers != null && this.SelectedNumbers.SelectedItems != null)
            {
                this.SelectableNumberCollections = this.SelectedNumbers.AsCollection(true).ToArray();
            }

            // Dropping the snapshot makes the next SelectedNumbers read rebuild from the saved
            // array.
            if (this.previouslySelectedNumbers != null)
            {
                this.previouslySelectedNumbers.Clear();
                this.previouslySelectedNumbers = null;
            }
            // After saving, the stored taps hold only the selected items; because the tap snapshot
            // is cleared next, the following read rebuilds the full list and reselects it from the
            // first saved value.
            this.SelectedCorrelationTaps = new EnumItemCollection(this.CorrelationTapsCollection.SelectedItems.Cast<EnumItem>());
            
            this.previouslyCorrelationTaps = null;
            base.OnSave(saveAll);
        }
        #endregion

        #region Other Methods

        /// <summary>
        /// Gets the tech specific Active, Monitored and Detected Pilot Order EnumItem Collection
        /// </summary>
        /// <param name="selectedValue">The selected value.</param>
        /// <returns>
        /// The collection
        /// </returns>
        protected EnumItemCollection GetTechnologySpecificCorrelationTaps(int selectedValue)
        {
            // EV-DO offers values 4, 8 and 16 and falls back to 16 for any other value; every
            // other technology offers values 0 through 8 and selects nothing when selectedValue is
            // outside that range. For example, a non-EV-DO value of 2 selects Classic16Taps.
            EnumItemCollection collection;
            if (this.IsEvDoSelected)
            {
                collection = new EnumItemCollection();
                switch (selectedValue)
                {
                    case 4:
                    case 8:
                    case 16:
                        break;

                    default:
                        selectedValue = 16;
                        break;
                }

                collection.Add(new EnumItem(Resources.StringPilotOrderActive, 4, 4 == selectedValue));
                collection.Add(new EnumItem(Resources.StringPilotOrderMonitored, 8, 8 == selectedValue));
                collection.Add(new EnumItem(Resources.StringPilotOrderDetected, 16, 16 == selectedValue));
            }
            else
            {
                collection = new EnumItemCollection();

                collection.Add(new EnumItem(Resources.StringPilotOrderClassic, 0, 0 == selectedValue));
                collection.Add(new EnumItem(Resources.StringPilotOrderNormalised, 1, 1 == selectedValue));
                collection.Add(new EnumItem(Resources.StringPilotOrderClassic16Taps, 2, 2 == selectedValue));
                collection.Add(new EnumItem(Resources.StringPilotOrderNormalised16Taps, 3, 3 == selectedValue));
                collection.Add(new EnumItem(Resources.StringPilotOrderClassic20Taps, 4, 4 == selectedValue));
                collection.Add(new EnumItem(Resources.StringPilotOrderNormalised20Taps, 5, 5 == selectedValue));
                collection.Add(new EnumItem(Resources.StringPilotOrderOffset16Taps, 6, 6 == selectedValue));
                collection.Add(new EnumItem(Resources.StringPilotOrderFinger6Taps, 7, 7 == selectedValue));
                collection.Add(new EnumItem(Resources.StringPilotOrderFinger8Taps, 8, 8 == selectedValue));
            }

            return collection;
        }

        /// <summary>
        /// Builds the selected numbers collection.
        /// </summary>
        private void BuildSelectedNumbersCollection()
        {
            // Without a technology descriptor the list is left untouched, so SelectedNumbers may
            // keep returning null.
            if (this.SelectedTechnologyDescriptor == null)
            {
                return;
            }

            SelectableNumberCollection selectedNumberCollection = null;

            // The live selection is used first; without it, each number in the stored array
            // becomes a selected item; with neither, nothing is reselected.
            if (this.selectednumbers != null)
            {
                selectedNumberCollection = this.selectednumbers.SelectedItems;
            }
            else if (this.SelectableNumberCollections != null)
            {
                selectedNumberCollection = new SelectableNumberCollection();
                var numbers = this.SelectableNumberCollections;

                for (var index = 0; index < numbers.Length; index++)
                {
                    var number = numbers[index];
                    selectedNumberCollection.Add(new SelectableItem<int>(true, number));
                }
            }

            // A fresh full list from the current increment settings replaces the old one, so a
            // change of StartPilot or step takes effect here.
            this.selectednumbers = this.GetNumbers();

            if (selectedNumberCollection == null)
            {
                return;
            }

            // Calls Select on the new list for each remembered number.
            foreach (SelectableItem<int> item in selectedNumberCollection)
            {
                this.selectednumbers.Select(item.Item);
            }

            // Taking the snapshot here stops the SelectedNumbers getter from rebuilding again at
            // once.
            this.previouslySelectedNumbers = this.selectednumbers.SelectedItems;
        }

        /// <summary>
        /// Gets the numbers.
        /// </summary>
        /// <returns>The number collection</returns>
        private SelectableNumberCollection GetNumbers()
        {
            // With increments off, every PN from 0 to 511 is offered; with increments on, the list
            // starts at StartPilot and steps by NumberOfPilotIncrement.
            if (this.PilotIncrementEnabled == false)
            {
                return GetCdmaPnNumbers(0, 1);
            }
            else
            {
                return GetCdmaPnNumbers((int)this.StartPilot, this.NumberOfPilotIncrement);
            }
        }

        /// <summary>
        /// Gets the cdma pn numbers.
        /// </summary>
        /// <param name="startPilot">The start pilot.</param>
        /// <param name="pilotIncrement">The pilot increment.</param>
        /// <returns>the numbers collection</returns>
        private static SelectableNumberCollection GetCdmaPnNumbers(int startPilot, int pilotIncrement)
        {
            var numbers = new SelectableNumberCollection();
            // Counts up from startPilot in steps of pilotIncrement while below 512; for example,
            // start 2 and step 64 gives the 8 values 2, 66, 130, 194, 258, 322, 386 and 450, and a
            // start of 512 or more gives an empty list. A step of 0 or less never reaches the
            // bound.
            for (var pn = startPilot; pn < MaxPilots; pn += pilotIncrement)
                numbers.Add(pn);
            return numbers;
        }
        #endregion
    }
}
