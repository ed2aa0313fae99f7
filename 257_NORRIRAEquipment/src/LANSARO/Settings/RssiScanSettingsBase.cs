/*
 * Holds RSSI scan settings that extend RssiScanSettings with GSM decode options, a channel-style
 * choice, UE following and a dwelling time. Most values are stored through the base indexer under
 * the names in the constants. The constructors install a settings helper and, when no technologies
 * exist yet, fill in a default technology list. OnValidate checks the GSM options against each
 * other and against capabilities reported by SettingsHelper, then checks that the selected bands
 * have channels of the chosen style. ChannelStyle rebuilds the stored style list when the
 * technology or the chosen style changes, and OnSave persists only the selected style items.
 */
namespace NORRIRA.Equipment.PCTEL.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Drawing.Design;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Security;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.PCTEL.Application;
    using NORRIRA.Equipment.PCTEL.Utility;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    using Properties;
    using EnumConverter = System.ComponentModel.EnumConverter;

    /// <summary>
    /// Persisted through PersistentSettingsProvider and serializable through the base serialization
    /// constructor and GetObjectData.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class RssiScanSettingsBase : RssiScanSettings, ISettings
    {
        #region Internal Fields

        /// <summary>
        /// Keys passed to the settings indexer, and property names attached to validation results
        /// so each error points at the right property.
        /// </summary>
        internal const string SelectedChannelStyleName = "SelectedChannelStyle";
        internal const string FollowUEPropertyName = "FollowUE";
        internal const string SelectedUEPropertyName = "SelectedUE";
        internal const string DecodeBsicPropertyName = "DecodeBsic";
        internal const string CIMeasurementPropertyName = "CIMeasurement";
        internal const string DecodeSIOnStrongestPropertyName = "DecodeSIOnStrongest";
        internal const string IsGsmSelectedPropertyName = "IsGsmSelected";

        #endregion

        /// <summary>
        /// Cache for ChannelStyle: together with previouslySelectedChannelStyle it records what the
        /// stored style list was last built for, so the list is rebuilt only when one of them
        /// changes.
        /// </summary>
        private Technology previousTechnology;
        private long previouslySelectedChannelStyle;
        /// <summary>
        /// Supplies GSM capability checks to OnValidate.
        /// </summary>
        private ISettingsHelper settingsHelper;
        /// <summary>
        /// FollowUE and SelectedUE live in these plain fields rather than in the settings indexer
        /// that backs the other options.
        /// </summary>
        private bool followUE;
        private string selectedUE;

        // Written (it stood nowhere): the name under which DwellingTime keeps its value, its property's name.
        internal const string DwellingTimePropertyName = "DwellingTime";
        #region Constructors and Destructors

        /// <summary>
        /// Installs a default helper, then prunes bands only if no technology list is present yet.
        /// </summary>
        protected RssiScanSettingsBase()
        {
            SettingsHelper = new SettingsHelper();
            RemoveUnsupportedBands();
        }

        /// <summary>
        /// The passed helper replaces the default one, so it must be non-null if OnValidate is to
        /// run its GSM capability checks.
        /// </summary>
        protected RssiScanSettingsBase(Guid identity, ISettingsHelper helper)
            : base(identity)
        {
            SettingsHelper = new SettingsHelper();
            SettingsHelper = helper;
            RemoveUnsupportedBands();
        }

        /// <summary>
        /// Sets a default helper but does not call RemoveUnsupportedBands, so the deserialized
        /// technology list is left as it is.
        /// </summary>
        protected RssiScanSettingsBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            SettingsHelper = new SettingsHelper();
        }

        #endregion

        #region Public Properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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
        #endregion

        #region Methods

        /// <summary>
        /// Collects every problem into one ValidationResults instead of stopping at the first; an
        /// empty result means the settings passed.
        /// </summary>
        public override ValidationResults OnValidate()
        {
            var res = new ValidationResults();

            if (IsGsmSelected)
            {
                // Because DecodeBsic reports true whenever CIMeasurement is on, this error can in
                // practice only come from DecodeSIOnStrongest being on while BSIC decoding is off.
                if (!DecodeBsic)
                {
                    if (CIMeasurement || DecodeSIOnStrongest)
                    {
                        res.AddResult(new ValidationResult(Resources.StringValidationBsicNotSelected, this, DecodeBsicPropertyName, string.Empty, null));
                    }
                }
                
                // Each enabled GSM option must be backed by the matching capability reported by
                // SettingsHelper; every failing option adds its own error.
                if (DecodeBsic && !SettingsHelper.HasGsmCapability(Equipment.PCTEL.Application.Option.GsmProtocolOption.Bsic))
                {
                    res.AddResult(new ValidationResult(Resources.StringValidationBsic, this, DecodeBsicPropertyName, string.Empty, null));
                }

                if (CIMeasurement)
                {
                    if (!SettingsHelper.HasGsmCapability(Equipment.PCTEL.Application.Option.GsmProtocolOption.BcchCI))
                    {
                        res.AddResult(new ValidationResult(Resources.StringValidationBcchCi, this, CIMeasurementPropertyName, string.Empty, null));
                    }
                }

                if (DecodeSIOnStrongest)
                {
                    if (!SettingsHelper.HasGsmCapability(Equipment.PCTEL.Application.Option.GsmProtocolOption.NormalBcch))
                    {
                        res.AddResult(new ValidationResult(Resources.StringValidationNormalBcch, this, DecodeSIOnStrongestPropertyName, string.Empty, null));
                    }
                }
            }

            // Channel-style checks run for every technology and are skipped when no band-channel
            // items are selected.
            var selectedBandChannelDescriptor = this.BandChannelDescriptors.SelectedItems;
            if (selectedBandChannelDescriptor != null)
            {
                if (selectedBandChannelDescriptor.Count > 0)
                {
                    // With no style selected there is nothing to check against, so no error is
                    // raised.
                    EnumItem selectedChannelStyle = SelectedChannelStyle.FirstOrDefault(item => item.Selected);
                    if (selectedChannelStyle != null)
                    {
                        if (this.BandDirection == BandDirections.Downlink)
                        {
                            // In the downlink direction the selected bands must offer at least one
                            // channel of the chosen style.
                            if (!BandChannelConverter.HasChannelsWithChannelStyle(selectedBandChannelDescriptor, (Application.Enums.ChannelStyle)selectedChannelStyle.Value))
                            {
                                res.AddResult(new ValidationResult(Resources.StringValidationChannelStyle, this, RssiScanSettings.BandDescriptorsPropertyName, null, null));
                            }
                        }
                        else
                        {
                            // In the uplink direction, any selected LTE TDD band is rejected
                            // outright and the channel-style check is not run.
                            var hasUplinkBand = false;
                            foreach (SelectableItem<BandDescriptor> selected in this.BandDescriptors.SelectedItems)
                            {
                                if (Lte.AllTddBands.Any(band => band.Descriptor == selected.Item))
                                {
                                    hasUplinkBand = true;
                                }
                            }

                            if (hasUplinkBand)
                            {
                                res.AddResult(new ValidationResult(Resources.StringValidationUplinkBandTdLte, this, RssiScanSettings.BandDescriptorsPropertyName, null, null));
                            }
                            else if (!BandChannelConverter.HasChannelsWithChannelStyleUplink(selectedBandChannelDescriptor, (Application.Enums.ChannelStyle)selectedChannelStyle.Value))
                            {
                                res.AddResult(new ValidationResult(Resources.StringValidationChannelStyle, this, RssiScanSettings.BandDescriptorsPropertyName, null, null));
                            }
                        }
                    }
                }
            }

            return res;
        }
        #endregion

        #region Standard Properties

        [LocalizedDisplayName("StringChannelStyleDisplayName", typeof(Resources))]
        [LocalizedDescription("StringChannelStyleDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [TypeConverter(typeof(EnumConverter))]
        [Editor(typeof(SingleSelectableItemEditor), typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ReadOnlyDependency("IsCiOrBsicSelected", true, typeof(EqualityDependencyEvaluator))]
        [Browsable(true)]
        public SelectableItemCollection<EnumItem> ChannelStyle
        {
            get
            {
                // Reads the value of the first selected style, or 0 if none is selected, to
                // compare with the cached one.
                var enabledChannelStyle = new EnumItemCollection(SelectedChannelStyle.Where(e => e.Selected));
                long selectedChannelStyle = enabledChannelStyle.Any() ? enabledChannelStyle.First().Value : 0L;
                // Rebuilds on the first read, after the technology changes, or after the chosen
                // style changes. For example, switching the chosen style from 0 to 2 under the
                // same technology triggers a rebuild.
                if (this.previousTechnology == null || this.previousTechnology != this.SelectedTechnology || this.previouslySelectedChannelStyle != selectedChannelStyle)
                {
                    // DecodeBsic and CIMeasurement are passed in, so the offered styles can depend
                    // on those GSM options as well as on the technology and the current choice.
                    var channelStyles = ChannelStyleHelper.GetTechnologySpecificChannelStyles(this.SelectedTechnologyDescriptor, selectedChannelStyle, DecodeBsic, CIMeasurement);
                    if (channelStyles != null)
                    {
                        SelectedChannelStyle = channelStyles;
                        this.previouslySelectedChannelStyle = selectedChannelStyle;
                        this.previousTechnology = this.SelectedTechnology;
                    }
                    else
                    {
                        // When no list is available the cache is cleared so the next read tries
                        // again, and the stored list is reduced to the selected items only.
                        this.previousTechnology = null;
                        this.previouslySelectedChannelStyle = -1;
                        SelectedChannelStyle = enabledChannelStyle;
                    }
                }

                // Returns a new collection built from the stored items; a change is stored only
                // when the whole collection is assigned through the setter.
                var collection = new SelectableItemCollection<EnumItem>();
                collection.AddRange(SelectedChannelStyle);
                return collection;
            }

            set
            {
                SelectedChannelStyle = new EnumItemCollection(value);
            }
        }

        [UserScopedSetting]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(false)]
        public EnumItemCollection SelectedChannelStyle
        {
            get
            {
                // The stored value must be an EnumItemCollection, otherwise the cast throws.
                return (EnumItemCollection)(this[SelectedChannelStyleName]);
            }

            set
            {
                this[SelectedChannelStyleName] = value;
            }
        }

        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public bool IsCiOrBsicSelected
        {
            get
            {
                // True only when GSM is selected and either C/I measurement or BSIC decoding is
                // on. ChannelStyle names this property in its ReadOnlyDependency attribute.
                bool res = false;
                if (this.IsGsmSelected)
                {
                    res = this.CIMeasurement ? true : this.DecodeBsic;
                }
                
                return res;
            }
        }

        [UserScopedSetting]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringFollowUEDisplayName", typeof(Resources))]
        [LocalizedDescription("StringFollowUEDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [HiddenDependency("IsCdmaSelected", false, typeof(EqualityDependencyEvaluator))]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        public virtual bool FollowUE
        {
            get { return this.followUE; }
            set { this.followUE = value; }
        }

        [UserScopedSetting]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringSelectedUEDisplayName", typeof(Resources))]
        [LocalizedDescription("StringSelectedUEDescription", typeof(Resources))]
        [TypeConverter(typeof(ServiceModel.ServiceProviderLabelConverter))]
        [HiddenDependency("FollowUE", false, typeof(EqualityDependencyEvaluator))]
        [Browsable(true)]
        public virtual string SelectedUE
        {
            get { return this.selectedUE; }
            set { this.selectedUE = value; }
        }
        
        [UserScopedSetting]
        [LocalizedDisplayName("StringDecodeBsicDisplayName", typeof(Resources))]
        [LocalizedDescription("StringDecodeBsicDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [HiddenDependency("IsGsmSelected", false, typeof(EqualityDependencyEvaluator))]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        public bool DecodeBsic
        {
            // Uplink always reports false. On downlink, an active C/I measurement forces true
            // whatever is stored. For example, stored false with CIMeasurement true gives true.
            // The setter still writes the stored flag unchanged.
            get
            {
                if (BandDirection == BandDirections.Uplink)
                {
                    return false;
                }

                if (CIMeasurement)
                {
                    return true;
                }

                return (bool)this[DecodeBsicPropertyName];
            }

            set
            {
                this[DecodeBsicPropertyName] = value;
            }
        }

        [UserScopedSetting]
        [LocalizedDisplayName("StringCIMeasurementDisplayName", typeof(Resources))]
        [LocalizedDescription("StringCIMeasurementDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [HiddenDependency("IsGsmSelected", false, typeof(EqualityDependencyEvaluator))]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        public bool CIMeasurement
        {
            // Uplink always reports false, whatever value is stored.
            get
            {
                if (this.BandDirection == BandDirections.Uplink)
                {
                    return false;
                }

                return (bool)this[CIMeasurementPropertyName];
            }

            set
            {
                this[CIMeasurementPropertyName] = value;
            }
        }

        [UserScopedSetting]
        [LocalizedDisplayName("StringDecodeSIOnStrongestDisplayName", typeof(Resources))]
        [LocalizedDescription("StringDecodeSIOnStrongestDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [HiddenDependency("IsGsmSelected", false, typeof(EqualityDependencyEvaluator))]
        [Browsable(true)]
        public bool DecodeSIOnStrongest
        {
            // Uplink always reports false; otherwise the stored flag is returned.
            get
            {
                if (BandDirection == BandDirections.Uplink)
                {
                    return false;
                }

                return (bool)this[DecodeSIOnStrongestPropertyName];
            }

            set
            {
                this[DecodeSIOnStrongestPropertyName] = value;
            }
        }

        [Browsable(false)]
        public bool IsCdmaSelected
        {
            get
            {
                // Counts IS-2000, IS-95 and IS-856 protocol codes as CDMA; with no technology
                // descriptor the result is false.
                if (this.SelectedTechnologyDescriptor != null)
                {
                    if (SelectedTechnologyDescriptor.ToProtocolCode() == Application.Enums.ProtocolCode.Is2000)
                    {
                        return true;
                    }

                    if (SelectedTechnologyDescriptor.ToProtocolCode() == Application.Enums.ProtocolCode.Is95)
                    {
                        return true;
                    }

                    return SelectedTechnologyDescriptor.ToProtocolCode() == Application.Enums.ProtocolCode.Is856;
                }

                return false;
            }
        }

        [Browsable(false)]
        public bool IsGsmSelected
        {
            get
            {
                // False when no technology descriptor is selected. Otherwise true only for the GSM
                // protocol code.
                if (this.SelectedTechnologyDescriptor != null)
                {
                    return SelectedTechnologyDescriptor.ToProtocolCode() == Application.Enums.ProtocolCode.Gsm;
                }

                return false;
            }
        }

        /// <summary>
        /// The range validator accepts 1 to 500 inclusive, so 0 or 501 fails with the
        /// StringDwellingTimeValidation message.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("StringDwellingTimeDisplayName", typeof(Resources))]
        [LocalizedDescription("StringDwellingTimeDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [Browsable(true)]
        [HiddenDependency("IsGsmSelected", false, typeof(EqualityDependencyEvaluator))]
        [RangeValidator(1, RangeBoundaryType.Inclusive, 500, RangeBoundaryType.Inclusive, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "StringDwellingTimeValidation")]
        [ValidatorComposition(CompositionType.Or, MessageTemplateResourceType = typeof(Resources), MessageTemplateResourceName = "StringRangeValidation", Tag = "1-500")]
        [DependencyValidator]
        public int DwellingTime
        {
            get
            {
                // The stored value must be a boxed int, otherwise the cast throws.
                return (int)this[DwellingTimePropertyName];
            }

            set
            {
                this[DwellingTimePropertyName] = value;
            }
        }

        #endregion

        /// <summary>
        /// Always reports that uplink bands are available for these settings.
        /// </summary>
        protected override bool HasUplinkBands
        {
            get
            {
                return true;
            }
        }

        #region Methods
        /// <summary>
        /// Adds no data of its own to the serialized form and defers entirely to the base.
        /// </summary>
        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Saves only the selected channel-style items, then restores the full list, so the
        /// in-memory editor still offers every style after saving.
        /// </summary>
        protected override void OnSave(bool saveAll = true)
        {
            EnumItemCollection oldItemCollection = SelectedChannelStyle;
            this.SelectedChannelStyle = new EnumItemCollection(oldItemCollection.Where(e => e.Selected));
            base.OnSave(saveAll);
            this.SelectedChannelStyle = oldItemCollection;
        }
		
        /// <summary>
        /// Runs only when the technology list is null or empty, so an existing list is never
        /// overwritten.
        /// </summary>
        private void RemoveUnsupportedBands()
        {
            if (this.Technologies == null || this.Technologies.Count == 0)
            {
                // remove unsupported GSM bands
                var gsm = new Gsm();

                // Removes ten GSM bands from a fresh Gsm instance before it is added to the list.
                gsm.Remove(Gsm.BandT380);
                gsm.Remove(Gsm.BandT410);
                gsm.Remove(Gsm.Band450);
                gsm.Remove(Gsm.Band480);
                gsm.Remove(Gsm.Band710);

                gsm.Remove(Gsm.Band750);

                gsm.Remove(Gsm.BandT810);
                gsm.Remove(Gsm.BandT900);
                gsm.Remove(Gsm.BandR900);
				
                gsm.Remove(Gsm.BandP900);

                // The default list holds seven technologies, in this order: the pruned GSM, WCDMA,
                // LTE, CdmaOne, CDMA2000, TD-SCDMA and EV-DO.
                var supportedTechnologies = new TechnologyCollection();
                supportedTechnologies.Add(gsm);
                supportedTechnologies.Add(new Wcdma());
                supportedTechnologies.Add(new Lte());
                supportedTechnologies.Add(new CdmaOne());
                supportedTechnologies.Add(new Cdma2000());
                supportedTechnologies.Add(new TdScdma());
                supportedTechnologies.Add(new EvDo());
                Technologies = supportedTechnologies;
            }
        }
        #endregion
    }
}
