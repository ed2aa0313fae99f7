/*
 * Holds the user-scoped settings of an RSSI scan: scan type, sample mode, sample precision and the
 * measured bandwidth chosen for the selected technology, each read and written through the base
 * settings indexer. The bandwidth choices are rebuilt lazily in the MeasuredBandwidths getter
 * whenever the cached list is cleared or differs from the stored one. OnPropertyChanged and
 * OnReset clear that cache so a technology change or a reset forces a rebuild. OnSave briefly
 * trims the stored list to its selected items around the base save and then restores the full
 * list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Runtime.Serialization;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Equipment.Frames.Garterio.Enums;
using NORRIRA.Equipment.Garterio.Properties;
using NORRIRA.Equipment.Garterio.Utility;
using NORRIRA.Services;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.Garterio.Settings
{
    using Resources = NORRIRA.Equipment.Garterio.Properties.Resources;
    using ProtocolType = NORRIRA.Equipment.Frames.Garterio.Enums.ProtocolType;

    /// <summary>
    /// RssiScanSettings
    /// </summary>
    [Serializable]
    [System.Configuration.SettingsProvider(typeof(Configuration.PersistentSettingsProvider))]
    public class RssiScanSettingsBase : NORRIRA.Services.Settings.RssiScanSettings, ISettings
    {
        #region Fields

        /// <summary>
        /// Keys of the persisted settings, the same strings the properties below pass to the
        /// indexer.
        /// </summary>
        internal const string ScanTypePropertyName = "ScanType";
        internal const string SampleModePropertyName = "SampleMode";
        internal const string SamplePrecisionPropertyName = "SamplePrecision";
        internal const string SelectedMeasuredBandwidthPropertyName = "SelectedMeasuredBandwidth";

        /// <summary>
        /// Protocol derived from the selected technology descriptor; kept in step by
        /// OnPropertyChanged, with Multimode when no descriptor is set.
        /// </summary>
        private ProtocolType protocol;

        /// <summary>
        /// Cached copy of the last bandwidth list built for the current technology; null means the
        /// next MeasuredBandwidths read must rebuild it.
        /// </summary>
        private ICollection<EnumItem> previousMeasuredBandwidths;
        private ISettingsHelper settingsHelper;

        /// <summary>
        /// Set while OnPropertyChanged handles a technology change, so that branch is not entered
        /// again during the update.
        /// </summary>
        private bool suspendNotify;

        #endregion

        #region Properties

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ISettingsHelper SettingsHelper
        {
            get { return settingsHelper; }
            set { settingsHelper = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ProtocolType Protocol
        {
            get { return protocol; }
            set { protocol = value; }
        }

        /// <summary>
        /// Scan Type
        /// </summary>
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("StringRssiScanTypeDescription", typeof(Resources))]
        [LocalizedDisplayName("StringRssiScanTypeDisplayName", typeof(Resources))]
        [Browsable(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting()]
        public RssiScanType ScanType
        {
            get { return (RssiScanType)this["ScanType"]; }
            set { this["ScanType"] = value; }
        }

        /// <summary>
        /// Sample Mode
        /// </summary>
        [Browsable(false)]
        [DefaultValue(SampleMode.ByTime)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("StringRssiScanSampleModeDescription", typeof(Resources))]
        [LocalizedDisplayName("StringRssiScanSampleModeDisplayName", typeof(Resources))]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting()]
        public SampleMode SampleMode
        {
            get { return (SampleMode)this["SampleMode"]; }
            set { this["SampleMode"] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [is sample precision read only].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [is sample precision read only]; otherwise, <c>false</c>.
        /// </value>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool IsSamplePrecisionReadOnly
        {
            // Drives the ReadOnlyDependency on SamplePrecision: only ByTime and ByDistance leave
            // the precision editable, while None and any other value make it read only.
            get
            {
                var result = false;
                switch (SampleMode)
                {
                    case SampleMode.ByTime:
                    case SampleMode.ByDistance:
                        result = false;
                        break;
                    case SampleMode.None:
                    default:
                        result = true;
                        break;
                }
                return result;
            }
        }

        /// <summary>
        /// The sample precision, greater than 0
        /// </summary>
        [Browsable(false)]
        [DefaultValue(5.0f)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("StringRssiScanSamplePrecisionDescription", typeof(Resources))]
        [LocalizedDisplayName("StringRssiScanSamplePrecisionDisplayName", typeof(Resources))]
        [ReadOnlyDependency("IsSamplePrecisionReadOnly", true, typeof(EqualityDependencyEvaluator))]
        [UserScopedSetting()]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.ValidatorComposition(Microsoft.Practices.EnterpriseLibrary.Validation.CompositionType.Or)]
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeValidator(0f, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Exclusive, 999f, Microsoft.Practices.EnterpriseLibrary.Validation.Validators.RangeBoundaryType.Ignore, MessageTemplateResourceName = "StringRssiScanSamplePrecisionValidation", MessageTemplateResourceType = typeof(Resources))]
        [NORRIRA.Configuration.DependencyValidatorAttribute]
        public float SamplePrecision
        {
            get
            {
                // The range validator has an exclusive lower bound of 0 and its upper bound set to
                // Ignore, so 0.001 passes and 0 fails, while the 999 limit is never applied; this
                // check is combined by Or with the dependency validator.
                return (float)this["SamplePrecision"];
            }
            set
            {
                this["SamplePrecision"] = value;
            }
        }

        /// <summary>
        /// Available Measured Bandwidths
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("StringScanMeasuredBandwidthDescription", typeof(Resources))]
        [LocalizedDisplayName("StringScanMeasuredBandwidthDisplayName", typeof(Resources))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RefreshProperties(RefreshProperties.All)]
        [Editor(typeof(SingleSelectableItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [NORRIRA.Configuration.SelectedItemValidatorAttribute]
        public SelectableItemCollection<EnumItem> MeasuredBandwidths
        {
            get
            {
                // Rebuilds when the cache was cleared or when the stored list no longer matches
                // the cached one.
                if (previousMeasuredBandwidths == null || ScanBaseSettings.ListHasChanged(SelectedMeasuredBandwidth, previousMeasuredBandwidths.ToList()))
                {
                    // Keeps only the selected entries; the first one's value is the one looked up
                    // in the new list, or 0 when nothing is selected.
                    var selected = new EnumItemCollection(from e in SelectedMeasuredBandwidth where e.Selected select e);
                    var selection = 0;
                    if (selected.Count > 0)
                        selection = (int)selected[0].Value;
                    // For example, with 30 kHz selected under LTE and the technology switched to
                    // TD-SCDMA, selection is 30; none of 10, 20 or 200 matches, so nothing is
                    // marked in the new list.
                    var modBandwidth = GetTechnologySpecificMeasuredBandwidths(selection);
                    // Null is returned only when no technology descriptor is set.
                    if (modBandwidth != null)
                    {
                        SelectedMeasuredBandwidth = modBandwidth;
                        // Marks again each earlier selected item that is found, by ==, in the new
                        // list.
                        foreach (var item in selected)
                        {
                            var enumItem = (from i in SelectedMeasuredBandwidth where i == item select i).FirstOrDefault();
                            if (enumItem != null)
                                enumItem.Selected = true;
                        }
                        previousMeasuredBandwidths = SelectedMeasuredBandwidth;
                    }
                    else
                    {
                        // Without a technology the stored list shrinks to the selected items, and
                        // the cache stays empty so the next read tries again.
                        previousMeasuredBandwidths = null;
                        SelectedMeasuredBandwidth = selected;
                    }
                }
                // Returns a fresh copy each time, with its PropertyChanged routed to this object
                // so selections made in the editor reach OnPropertyChanged.
                var items = new SelectableItemCollection<EnumItem>();
                items.AddRange(SelectedMeasuredBandwidth);
                items.PropertyChanged += OnPropertyChanged;
                return items;
            }
            set
            {
                // Stores a new EnumItemCollection built from the edited items.
                SelectedMeasuredBandwidth = new EnumItemCollection(value);
            }
        }

        /// <summary>
        /// The Selected Measured Bandwidths
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [UserScopedSetting()]
        public EnumItemCollection SelectedMeasuredBandwidth
        {
            get { return (EnumItemCollection)this["SelectedMeasuredBandwidth"]; }
            set { this["SelectedMeasuredBandwidth"] = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RssiScanSettingsBase" /> class.
        /// </summary>
        protected RssiScanSettingsBase()
        {
            // Default instance: makes its own helper and starts with a technology collection
            // holding only LTE.
            settingsHelper = new SettingsHelper();

            // initialize the selected technology
            var technologies = new TechnologyCollection();
            technologies.Add(new Lte());
            Technologies = technologies;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RssiScanSettingsBase" /> class for one scan instance.
        /// </summary>
        protected RssiScanSettingsBase(Guid identity, ISettingsHelper helper)
            : base(identity)
        {
            // Per-scan instance: uses the helper passed in, which the caller may share, and leaves
            // the technologies untouched.
            settingsHelper = helper;
        }

        protected RssiScanSettingsBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // A deserialized instance always gets a new helper of its own.
            settingsHelper = new SettingsHelper();
        }

        #endregion

        #region Overriden Methods

        [System.Security.SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        protected override void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a technology change raised by this instance itself is handled here; all events
            // still go to the base handler afterwards.
            if (e.PropertyName == "SelectedTechnologyDescriptor" && sender == this && !suspendNotify)
            {
                suspendNotify = true;
                if (SelectedTechnologyDescriptor != null)
                {
                    Protocol = TechnologyConverter.ToProtocolType(SelectedTechnologyDescriptor);
                }
                else
                {
                    Protocol = ProtocolType.Multimode;
                }
                // Clearing the cache makes the next MeasuredBandwidths read build the list for the
                // new protocol.
                previousMeasuredBandwidths = null;
                suspendNotify = false;
            }

            base.OnPropertyChanged(sender, e);
        }

        protected override void OnReset()
        {
            // Drops the cache so the bandwidth list is rebuilt from the reset values.
            previousMeasuredBandwidths = null;
            base.OnReset();
        }

        protected override void OnSave(bool saveAll = true)
        {
            var selectedItems = SelectedMeasuredBandwidth;
            // Only the selected bandwidth entries are written by the base save.
            SelectedMeasuredBandwidth = new EnumItemCollection(from e in selectedItems where e.Selected select e);

            // The cache is cleared before the save so the next read rebuilds from what was saved.
            previousMeasuredBandwidths = null;
            base.OnSave(saveAll);

            // Puts the full list back so the editor still shows every choice after saving.
            SelectedMeasuredBandwidth = selectedItems;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Picks the list for the protocol of the selected technology and marks the first entry
        /// whose Value equals selected. The static properties build a new collection on each
        /// access, so this marking never carries over between calls. The result is null only
        /// without a descriptor; WCDMA and any other protocol get an empty list, so nothing can be
        /// selected for them.
        /// </summary>
        private EnumItemCollection GetTechnologySpecificMeasuredBandwidths(long selected)
        {
            EnumItemCollection items = null;
            if (SelectedTechnologyDescriptor != null)
            {
                ProtocolType protocol = TechnologyConverter.ToProtocolType(SelectedTechnologyDescriptor);
                switch (protocol)
                {
                    case ProtocolType.TDSCDMA:
                        items = TdscdmaMeasuredBandwidths;
                        break;

                    case ProtocolType.Lte:
                    case ProtocolType.LteTdd:
                        items = LteMeasuredBandwidths;
                        break;

                    case ProtocolType.WCDMA:
                    default:
                        items = GenericMeasuredBandwidths;
                        break;
                }
                if (items != null)
                {
                    foreach (EnumItem v in items)
                    {
                        if (v.Value == selected)
                        {
                            v.Selected = true;
                            break;
                        }
                    }
                }
            }
            return items;
        }
        #endregion

        #region Private properties

        /// <summary>
        /// TD-SCDMA choices: 10, 20 and 200 kHz, all unselected.
        /// </summary>
        private static EnumItemCollection TdscdmaMeasuredBandwidths
        {
            get
            {
                var bandwidths = new EnumItemCollection();
                bandwidths.Add(new EnumItem("10 kHz", 10L, false));
                bandwidths.Add(new EnumItem("20 kHz", 20L, false));
                bandwidths.Add(new EnumItem("200 kHz", 200L, false));
                return bandwidths;
            }
        }

        /// <summary>
        /// LTE and LTE TDD choices: 15, 30 and 150 kHz, all unselected.
        /// </summary>
        private static EnumItemCollection LteMeasuredBandwidths
        {
            get
            {
                var bandwidths = new EnumItemCollection();
                bandwidths.Add(new EnumItem("15 kHz", 15L, false));
                bandwidths.Add(new EnumItem("30 kHz", 30L, false));
                bandwidths.Add(new EnumItem("150 kHz", 150L, false));
                return bandwidths;
            }
        }

        private static EnumItemCollection GenericMeasuredBandwidths
        {
            get
            {
                var bandwidths = new EnumItemCollection();
                return bandwidths;
            }
        }

        #endregion
    }
}
