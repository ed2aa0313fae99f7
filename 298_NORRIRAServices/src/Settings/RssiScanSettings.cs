/*
 * Defines persisted, user-scoped settings for the RSSI scan service and seeds a default set of
 * radio technologies when none are stored. The property grid narrows the choice step by step: one
 * technology, then its bands, then the band direction, and finally the channels. Read-only
 * dependencies make each step wait on the one before it. The channel list is rebuilt only when it
 * is read after the band selection or the direction has changed. Validation takes the base results
 * and adds an error when an uplink scan is requested for a technology without uplink bands.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing.Design;
using System.Runtime.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Services.Settings
{
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class RssiScanSettings : ScanBaseSettings
    {
        #region Construction

        /// <summary>
        /// Used for fresh settings. It makes sure the technology list is never null or empty,
        /// because the channel getter looks up the selected technology in that list.
        /// </summary>
        public RssiScanSettings()
            : base(ServiceIdentity.RssiScan)
        {
            // Covers settings with no technology list at all by filling in the same eight
            // technologies that the empty-list branch below uses.
            if (Technologies == null)
            {
                var technologies = new TechnologyCollection();

                technologies.Add(new Gsm());
                technologies.Add(new Wcdma());
                technologies.Add(new Lte());
                technologies.Add(new CdmaOne());
                technologies.Add(new Cdma2000());
                technologies.Add(new TdScdma());
                technologies.Add(new EvDo());
                technologies.Add(new Wimax());

                Technologies = technologies;
            }

            // Covers a list that exists but has no items. After the null branch above, the count
            // is eight, so this block does not run again.
            if (Technologies.Count == 0)
            {
                var technologies = new TechnologyCollection();

                technologies.Add(new Gsm());
                technologies.Add(new Wcdma());
                technologies.Add(new Lte());
                technologies.Add(new CdmaOne());
                technologies.Add(new Cdma2000());
                technologies.Add(new TdScdma());
                technologies.Add(new EvDo());
                technologies.Add(new Wimax());
                Technologies = technologies;
            }
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one leaves Technologies as the base sets it
        /// and does not seed it. OnCreateScanSet calls it.
        /// </summary>
        public RssiScanSettings(Guid identity)
            : base(identity, ServiceIdentity.RssiScan)
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// Forwards to the base unchanged. The override exists so that the single-select editor,
        /// validators and localized grid metadata can be attached to this setting.
        /// </summary>
        [UserScopedSetting]
        [EditorBrowsable(EditorBrowsableState.Advanced), Browsable(true), SelectedItemValidator, RefreshProperties(RefreshProperties.All), LocalizedCategory("StringGeneralCategory", typeof(Services.Properties.Resources)), LocalizedDescription("StringTechnologyDescription", typeof(Services.Properties.Resources)), LocalizedDisplayName("StringTechnologyDisplayName", typeof(Services.Properties.Resources)), Editor(typeof(SingleSelectableItemEditor), typeof(UITypeEditor))]
        public override TechnologyDescriptorCollection TechnologyDescriptors
        {
            get { return base.TechnologyDescriptors; }
            set { base.TechnologyDescriptors = value; }
        }

        /// <summary>
        /// The ReadOnlyDependency ties editing of the bands to the selection state of
        /// TechnologyDescriptors through HasSelectedItemEvaluator. The base handles storage.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced), UserScopedSetting, Browsable(true), RefreshProperties(RefreshProperties.All), ValidatorComposition(CompositionType.Or, MessageTemplateResourceName = "BandDescriptorsValidation", MessageTemplateResourceType = typeof(Services.Properties.Resources)), DependencyValidator, SelectedItemValidator, LocalizedCategory("StringGeneralCategory", typeof(Services.Properties.Resources)), LocalizedDescription("StringBandDescription", typeof(Services.Properties.Resources)), LocalizedDisplayName("StringBandDisplayName", typeof(Services.Properties.Resources)), Editor(typeof(MultiSelectableItemEditor), typeof(UITypeEditor)), ReadOnlyDependency("TechnologyDescriptors", false, typeof(Configuration.HasSelectedItemEvaluator), Negated = true)]
        public override BandDescriptorCollection BandDescriptors
        {
            get
            {
                return base.BandDescriptors;
            }

            set
            {
                base.BandDescriptors = value;
            }
        }

        [Browsable(true), UserScopedSetting, RefreshProperties(RefreshProperties.All), LocalizedCategory("StringGeneralCategory", typeof(Services.Properties.Resources))]
        public BandDirections BandDirection
        {
            get
            {
                // Falls back to the "_Proto.BandDirection" entry when no "BandDirection" value has
                // been set or loaded. Either stored value must cast to BandDirections.
                return (PropertyValues["BandDirection"] == null) ? (BandDirections)this["_Proto.BandDirection"] : (BandDirections)this["BandDirection"];
            }

            set
            {
                this["BandDirection"] = value;
            }
        }

        /// <summary>
        /// Between one and MaxNumberOfSelectedBandChannels channels, both bounds inclusive, must be
        /// selected. This list can only be edited after bands are selected.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced), UserScopedSetting, Browsable(true), RefreshProperties(RefreshProperties.All), CountSelectedItemValidator(1, RangeBoundaryType.Inclusive, "MaxNumberOfSelectedBandChannels", RangeBoundaryType.Inclusive), LocalizedCategory("StringGeneralCategory", typeof(Services.Properties.Resources)), LocalizedDescription("StringChannelDescription", typeof(Services.Properties.Resources)), LocalizedDisplayName("StringChannelDisplayName", typeof(Services.Properties.Resources)), Editor(typeof(MultiSelectableItemEditor), typeof(UITypeEditor)), TypeConverter(typeof(BandChannelDescriptorCollectionConverter)), ValidatorComposition(CompositionType.Or, MessageTemplateResourceName = "BandChannelDescriptorsValidation", MessageTemplateResourceType = typeof(Services.Properties.Resources)), DependencyValidator, ReadOnlyDependency("BandDescriptors", false, typeof(Configuration.HasSelectedItemEvaluator), Negated = true)]
        public override BandChannelDescriptorCollection BandChannelDescriptors
        {
            get
            {
                // Reads the direction once, so the change test and the cached value below use the
                // same value.
                var bandDirection = BandDirection;

                // Rebuilds only when the selected bands differ from the last rebuild or the
                // direction changed. For example, keeping the same bands but switching from
                // Downlink to Uplink triggers a rebuild with uplink channels. Otherwise the
                // existing collection is returned untouched.
                if (ListHasChanged(BandDescriptors.SelectedItems, PreviouslySelectedBandDescriptors) || bandDirection != previouslySelectedBandDirection)
                {
                    // Records the direction before rebuilding, so the next read with the same
                    // direction skips this block.
                    previouslySelectedBandDirection = bandDirection;

                    // Captures the current selection before Clear empties the collection, so it
                    // can be reapplied to the new channel set afterwards.
                    var previouslySelectedItems = this.BandChannelDescriptorCollection.SelectedItems;

                    var selectedBandChannelDescriptors = this.BandChannelDescriptorCollection;

                    // Clear
                    selectedBandChannelDescriptors.Clear();

                    // If no technology matches the selected descriptor, or no band is selected,
                    // the collection stays empty and no earlier selection is restored.
                    var selectedTechnology = Technologies.Find(TechnologyDescriptorCollection.SelectedItem);

                    if (selectedTechnology != null && BandDescriptors.SelectedItems.Count > 0)
                    {
                        // Iterate through all selected bands
                        foreach (var selectable in BandDescriptorCollection.SelectedItems)
                        {
                            // Selected entries that are not SelectableItem<BandDescriptor> are
                            // skipped, as are bands that the selected technology cannot find.
                            var bandEditor = selectable as SelectableItem<BandDescriptor>;

                            if (bandEditor != null)
                            {
                                var selectedBand = selectedTechnology.Bands.Find(bandEditor.Item);

                                if (selectedBand != null)
                                {
                                    // Paired bands keep separate uplink and downlink channel
                                    // lists. Any direction other than Uplink takes the downlink
                                    // lists.
                                    var selectedPairedBand = selectedBand as PairedBand;

                                    // Paired band?
                                    if (selectedPairedBand != null)
                                    {
                                        // Read paired band's channels of a certain direction
                                        if (bandDirection == BandDirections.Uplink)
                                        {
                                            selectedBandChannelDescriptors.Add(selectedPairedBand.UplinkChannels);
                                            selectedBandChannelDescriptors.Add(selectedPairedBand.AdditionalUplinkChannels);
                                        }
                                        else
                                        {
                                            selectedBandChannelDescriptors.Add(selectedPairedBand.DownlinkChannels);
                                            selectedBandChannelDescriptors.Add(selectedPairedBand.AdditionalDownlinkChannels);
                                        }
                                    }
                                    else
                                    {
                                        // Unpaired bands contribute all their channels and
                                        // additional channels, whatever the chosen direction.
                                        selectedBandChannelDescriptors.Add(selectedBand.Channels);
                                        selectedBandChannelDescriptors.Add(selectedBand.AdditionalChannels);
                                    }
                                }
                            }
                        }

                        // Restore the previous selection
                        this.BandChannelDescriptorCollection.Select(previouslySelectedItems);
                    }

                    // Saves the band selection even when nothing was added, so an unchanged
                    // selection does not cause another rebuild on the next read.
                    PreviouslySelectedBandDescriptors = BandDescriptorCollection.SelectedItems;
                }

                return this.BandChannelDescriptorCollection;
            }
            set
            {
                // Replaces the backing collection but leaves the cached band selection and
                // direction as they were. The next read rebuilds it only if those differ.
                this.BandChannelDescriptorCollection = value;
            }
        }

        #endregion
        #region ICustomValidationSource

        /// <summary>
        /// Because HasUplinkBands is false in this class, any Uplink direction with a selected
        /// technology produces the "uplink scan not supported" result against BandDirection.
        /// </summary>
        public override ValidationResults Validate()
        {
            var validationResults = base.Validate();

            if (SelectedTechnology != null && HasUplinkBands == false && BandDirection == BandDirections.Uplink)
                validationResults.AddResult(new ValidationResult(Services.Properties.Resources.StringUplinkScanNotSupported, this, "BandDirection", "", null));

            return validationResults;
        }

        /// <summary>
        /// Applies the same uplink check as the parameterless overload, on top of the results for
        /// the given rule set.
        /// </summary>
        public override ValidationResults Validate(string ruleSet)
        {
            var validationResults = base.Validate(ruleSet);

            if (SelectedTechnology != null && HasUplinkBands == false && BandDirection == BandDirections.Uplink)
                validationResults.AddResult(new ValidationResult(Services.Properties.Resources.StringUplinkScanNotSupported, this, "BandDirection", "", null));

            return validationResults;
        }

        #endregion
        #region Members

        /// <summary>
        /// Holds the direction used for the last channel rebuild. It starts at the enum's default
        /// value.
        /// </summary>
        BandDirections previouslySelectedBandDirection;

        #endregion
        #region ISerializable

        /// <summary>
        /// Restores state through the base only. Unlike the parameterless constructor, it does not
        /// seed default technologies.
        /// </summary>
        protected RssiScanSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {            
        }

        #endregion
        #region Overrides

        /// <summary>
        /// Factory the base calls to create a new settings instance of this type with the given
        /// identity.
        /// </summary>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new RssiScanSettings(identity);
        }

        /// <summary>
        /// Adds nothing beyond the base data, so previouslySelectedBandDirection is not written
        /// out.
        /// </summary>
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Returns false here, so validation rejects Uplink whenever a technology is selected. A
        /// subclass returning true lets the uplink direction pass.
        /// </summary>
        protected virtual bool HasUplinkBands
        {
            get
            {
                return false;
            }
        }

        #endregion
    }
}
