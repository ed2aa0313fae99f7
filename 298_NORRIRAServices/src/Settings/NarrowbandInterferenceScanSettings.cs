/*
 * Holds the settings for a narrowband interference scan, where choosing a technology, bands, a
 * resolution bandwidth and channels are linked steps exposed through property getters. Reading
 * TechnologyDescriptors can rebuild the Bandwidths list from AllBandwidths entries matching the
 * chosen technology. Reading BandChannelDescriptors rebuilds the channel list from the chosen
 * bands, optionally passed through the OnFilterChannels delegate together with the chosen
 * bandwidth. The selected bandwidth is cached in a field and kept in step with both the Bandwidths
 * collection and the persisted SelectedBandwidth value. AllBandwidths and the filter delegate are
 * pushed to every entry of SettingsSets, copied into new scan sets, kept across resets and
 * serialized only for cross-domain transfers.
 */
namespace NORRIRA.Services.Settings
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Configuration;
    using System.Drawing.Design;
    using System.Linq;
    using System.Runtime.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Properties;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents the settings used during an narrowband interference scan.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class NarrowbandInterferenceScanSettings : ScanBaseSettings
    {
        #region Fields

        /// <summary>
        /// Pairs of technology and resolution bandwidth that PopulateResolutionBandwidth filters by
        /// technology to fill Bandwidths; starts empty in both public constructors.
        /// </summary>
        private SettingsCollection<KeyValuePair<Technology, Frequency>> allBandwidths;
        /// <summary>
        /// When set, BandChannelDescriptors hands it the gathered channel descriptors and the
        /// selected bandwidth and uses its result instead; null means no filtering.
        /// </summary>
        private Func<IEnumerable<BandChannelDescriptor>, Frequency, IEnumerable<BandChannelDescriptor>> onFilterChannels;
        /// <summary>
        /// Technology seen by the last read of TechnologyDescriptors, used to tell when the
        /// technology has changed so Bandwidths must be rebuilt.
        /// </summary>
        private Technology selectedTechnology;
        /// <summary>
        /// Cached selected resolution bandwidth; stays null until the SelectedBandwidth or
        /// Bandwidths getter fills it, and is used to restore a lost selection in Bandwidths.
        /// </summary>
        private Frequency selectedResolutionBandwidth;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="NarrowbandInterferenceScanSettings"/> class.
        /// </summary>
        public NarrowbandInterferenceScanSettings()
            : base(ServiceIdentity.NarrowbandInterferenceScan)
        {
            // Created first, because PopulateResolutionBandwidth reads its Count and may run as
            // soon as TechnologyDescriptors is read.
            this.allBandwidths = new SettingsCollection<KeyValuePair<Technology, Frequency>>();

            // Default technologies are supplied only when the base left none, so a non-empty list
            // already held by the base is kept as it is.
            if ((this.Technologies == null) || (this.Technologies.Count == 0))
            {
                var technologies = new TechnologyCollection();

                technologies.Add(new CdmaOne());
                technologies.Add(new Cdma2000());
                technologies.Add(new EvDo());

                this.Technologies = technologies;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NarrowbandInterferenceScanSettings"/> class.
        /// </summary>
        /// <param name="identity">The unique identity of this instance.</param>
        public NarrowbandInterferenceScanSettings(Guid identity)
            : base(identity, ServiceIdentity.NarrowbandInterferenceScan)
        {
            // Same setup as the parameterless constructor, for a scan set with a given identity.
            this.allBandwidths = new SettingsCollection<KeyValuePair<Technology, Frequency>>();

            if ((this.Technologies == null) || (this.Technologies.Count == 0))
            {
                var technologies = new TechnologyCollection();

                technologies.Add(new CdmaOne());
                technologies.Add(new Cdma2000());
                technologies.Add(new EvDo());

                this.Technologies = technologies;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the technologies associated with this set.
        /// </summary>
        [EditorAttribute(typeof(SingleSelectableItemEditor), typeof(UITypeEditor))]
        [UserScopedSetting]
        [Browsable(true)]
        [SelectedItemValidator]
        [RefreshProperties(RefreshProperties.All)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("StringTechnologyDescription", typeof(Resources))]
        [LocalizedDisplayName("StringTechnologyDisplayName", typeof(Resources))]
        public override TechnologyDescriptorCollection TechnologyDescriptors
        {
            // Reading this getter has side effects: depending on the current selection it
            // repopulates Bandwidths and updates selectedTechnology.
            get
            {
                TechnologyDescriptorCollection technologyDescriptorCollection = base.TechnologyDescriptors;

                // First case: a known technology is selected while Bandwidths is empty with
                // nothing selected, so the list is filled and the persisted SelectedBandwidth is
                // reselected if present.
                if ((technologyDescriptorCollection.SelectedItem != null) && (this.Technologies.Find(technologyDescriptorCollection.SelectedItem) != null)
                    && (this.Bandwidths.SelectedItem == null) && (this.Bandwidths.Count == 0))
                {
                    this.PopulateResolutionBandwidth(new Frequency(this.SelectedBandwidth), this.Technologies.Find(technologyDescriptorCollection.SelectedItem));
                }
                else if (this.selectedTechnology != this.Technologies.Find(technologyDescriptorCollection.SelectedItem))
                {
                    this.PopulateResolutionBandwidth(null, this.Technologies.Find(technologyDescriptorCollection.SelectedItem));
                }

                // Recorded so later reads only rebuild Bandwidths when the selected technology
                // actually changes.
                this.selectedTechnology = this.Technologies.Find(technologyDescriptorCollection.SelectedItem);

                return technologyDescriptorCollection;
            }

            set
            {
                base.TechnologyDescriptors = value;
            }
        }

        /// <summary>
        /// Gets or sets the bands associated with this set.
        /// </summary>
        [EditorAttribute(typeof(SingleSelectableItemEditor), typeof(UITypeEditor))]
        [UserScopedSetting]
        [Browsable(true)]
        [SelectedItemValidator]
        [DependencyValidator]
        [RefreshProperties(RefreshProperties.All)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [ReadOnlyDependency("TechnologyDescriptors", false, typeof(HasSelectedItemEvaluator), Negated = true)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("StringBandDescription", typeof(Resources))]
        [LocalizedDisplayName("StringBandDisplayName", typeof(Resources))]
        [ValidatorComposition(CompositionType.Or, MessageTemplateResourceName = "BandDescriptorsValidation", MessageTemplateResourceType = typeof(Resources))]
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

        /// <summary>
        /// Gets or sets the resolution bandwidths associated with this set.
        /// </summary>
        [EditorAttribute(typeof(SingleSelectableItemEditor), typeof(UITypeEditor))]
        [UserScopedSetting]
        [Browsable(true)]
        [SelectedItemValidator]
        [DependencyValidator]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RefreshProperties(RefreshProperties.All)]
        [ReadOnlyDependency("BandDescriptors", false, typeof(HasSelectedItemEvaluator), Negated = true)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("StringBandwidthsDescriptionHz", typeof(Resources))]
        [LocalizedDisplayName("StringBandwidthsDisplayNameHz", typeof(Resources))]
        [ValidatorComposition(CompositionType.Or)]
        public FrequencyItemCollection Bandwidths
        {
            get
            {
                // The collection lives in the settings store under the key "Bandwidths"; the cast
                // requires the stored value to be a FrequencyItemCollection.
                FrequencyItemCollection frequencyItemCollection = (FrequencyItemCollection)this["Bandwidths"];

                // If the collection has lost its selection, for example after
                // PopulateResolutionBandwidth cleared and refilled it, the cached bandwidth is
                // selected again; otherwise the cache follows the collection, including becoming
                // null when nothing is selected.
                if ((this.selectedResolutionBandwidth != null) && (frequencyItemCollection.SelectedItem == null))
                {
                    frequencyItemCollection.Select(this.selectedResolutionBandwidth);
                }
                else
                {
                    this.selectedResolutionBandwidth = frequencyItemCollection.SelectedItem;
                }

                return frequencyItemCollection;
            }

            set
            {
                // The cache is overwritten only when it already holds a value; while it is null it
                // stays null and the getter fills it later from the collection.
                if (this.selectedResolutionBandwidth != null)
                {
                    this.selectedResolutionBandwidth = value.SelectedItem;
                }

                this["Bandwidths"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the channels associated with this set.
        /// </summary>
        [EditorAttribute(typeof(SingleSelectableItemEditor), typeof(UITypeEditor))]
        [UserScopedSetting]
        [Browsable(true)]
        [DependencyValidator]
        [CountSelectedItemValidator(1, RangeBoundaryType.Inclusive, "MaxNumberOfSelectedBandChannels", RangeBoundaryType.Inclusive)]
        [RefreshProperties(RefreshProperties.All)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [ReadOnlyDependency("Bandwidths", false, typeof(HasSelectedItemEvaluator), Negated = true)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("StringChannelDescription", typeof(Resources))]
        [LocalizedDisplayName("StringChannelDisplayName", typeof(Resources))]
        [TypeConverter(typeof(BandChannelDescriptorCollectionConverter))]
        [ValidatorComposition(CompositionType.Or, MessageTemplateResourceName = "BandChannelDescriptorsValidation", MessageTemplateResourceType = typeof(Resources))]
        public override BandChannelDescriptorCollection BandChannelDescriptors
        {
            get
            {
                // The channel list is rebuilt only when the selected bands differ from those used
                // for the last rebuild; otherwise the stored collection is returned untouched.
                if (ScanBaseSettings.ListHasChanged(this.BandDescriptors.SelectedItems, this.PreviouslySelectedBandDescriptors))
                {
                    // Selected channels are saved before the collection is cleared so they can be
                    // selected again after the list is rebuilt.
                    var selectedBandChannelDescriptors = this.BandChannelDescriptorCollection.SelectedItems;
                    var selectedTechnology = this.Technologies.Find(this.TechnologyDescriptorCollection.SelectedItem);

                    // A rebuild needs both a selected technology known to Technologies and at
                    // least one selected band; otherwise the list is emptied below.
                    if ((selectedTechnology != null) && (this.BandDescriptors.SelectedItems.Count > 0))
                    {
                        var bandChannelDescriptorCollection = this.BandChannelDescriptorCollection;

                        bandChannelDescriptorCollection.Clear();

                        if (bandChannelDescriptorCollection.Count == 0)
                        {
                            var collection = new List<BandChannelDescriptor>();

                            foreach (SelectableItem<BandDescriptor> selectedBandDescriptor in this.BandDescriptorCollection.SelectedItems)
                            {
                                // Band descriptors not found in the selected technology's bands
                                // are skipped.
                                var band = selectedTechnology.Bands.Find(selectedBandDescriptor.Item);

                                if (band != null)
                                {
                                    // A paired band contributes only its downlink channels,
                                    // regular and additional; any other band contributes its
                                    // channels and additional channels.
                                    var pairedBand = band as PairedBand;

                                    if (pairedBand != null)
                                    {
                                        AddToList(collection, pairedBand.DownlinkChannels);
                                        AddToList(collection, pairedBand.AdditionalDownlinkChannels);
                                    }
                                    else
                                    {
                                        AddToList(collection, band.Channels);
                                        AddToList(collection, band.AdditionalChannels);
                                    }
                                }
                            }

                            // The filter gets the full gathered list and the selected bandwidth as
                            // a Frequency, which is -1 hertz when no bandwidth value is set; only
                            // what it returns is added.
                            if (this.OnFilterChannels != null)
                            {
                                bandChannelDescriptorCollection.AddRange(this.OnFilterChannels(collection, new Frequency(this.SelectedBandwidth)));
                            }
                            else
                            {
                                bandChannelDescriptorCollection.AddRange(collection);
                            }
                        }

                        // Reapplies the channel selection saved before the rebuild.
                        this.BandChannelDescriptorCollection.Select(selectedBandChannelDescriptors);
                    }
                    else
                    {
                        // With no selected technology or no selected bands, no channels can be
                        // offered, so the collection is emptied.
                        this.BandChannelDescriptorCollection.Clear();
                    }

                    // Stored so the next read can tell whether the band selection has changed
                    // since this rebuild.
                    this.PreviouslySelectedBandDescriptors = this.BandDescriptorCollection.SelectedItems;
                }

                return this.BandChannelDescriptorCollection;
            }

            set
            {
                this.BandChannelDescriptorCollection = value;
            }
        }

        /// <summary>
        /// Gets or sets the selected resolution bandwidth as a long value.
        /// </summary>
        [Browsable(false)]
        [UserScopedSetting]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public long SelectedBandwidth
        {
            get
            {
                if (this.selectedResolutionBandwidth == null)
                {
                    // Lazily builds the cache from the persisted value; the unboxing cast requires
                    // the stored object to be a boxed long.
                    this.selectedResolutionBandwidth = new Frequency((long)this["SelectedBandwidth"]);
                }

                // Returns -1 when the cached frequency has no hertz value.
                return this.selectedResolutionBandwidth.Hertz ?? -1;
            }

            set
            {
                // Only the persisted value is written; once the cache has been built, the getter
                // keeps returning the cached frequency rather than this new value.
                this["SelectedBandwidth"] = value;
            }
        }

        /// <summary>
        /// Gets the selected band associated with this set.
        /// </summary>
        [Browsable(false)]
        public Band SelectedBand
        {
            get
            {
                // Looks up the band matching the selected band descriptor in the technology from
                // SelectedTechnology.
                return this.SelectedTechnology.Bands.Find(this.BandDescriptors.SelectedItem);
            }
        }

        /// <summary>
        /// Gets the selected band channel associated with this set.
        /// </summary>
        [Browsable(false)]
        public BandChannel SelectedBandChannel
        {
            get
            {
                BandChannel bandChannel = null;

                // Takes the first entry of SelectedBandChannels and stops, so the result is null
                // when no channel is selected.
                foreach (BandChannel active in this.SelectedBandChannels)
                {
                    bandChannel = active;
                    break;
                }

                return bandChannel;
            }
        }

        /// <summary>
        /// Gets the collection of frequency resolution bandwidths that have been used in recent scans.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public SettingsCollection<KeyValuePair<Technology, Frequency>> AllBandwidths
        {
            get
            {
                // Returns the live collection; callers such as UpdateSets and OnUpdateScanSet
                // change it in place.
                return this.allBandwidths;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Updates the sets of narrowband interference scan settings.
        /// </summary>
        public void UpdateSets()
        {
            // Each entry in SettingsSets is expected to be a NarrowbandInterferenceScanSettings,
            // since the as cast yields null for any other type and the loop then dereferences it.
            var narrowbandSets = this.SettingsSets.Select(set => set as NarrowbandInterferenceScanSettings);

            foreach (var narrowbandSet in narrowbandSets)
            {
                // Clearing first makes each set's list match this instance's list exactly, in the
                // same order, instead of accumulating entries.
                narrowbandSet.AllBandwidths.Clear();

                foreach (var allBandwidth in this.AllBandwidths)
                {
                    narrowbandSet.AllBandwidths.Add(allBandwidth);
                }
            }
        }

        #endregion

        #region General Methods

        /// <summary>
        /// Gets or sets the delegate used to filter channels when generating
        /// the list of channel descriptors.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal Func<IEnumerable<BandChannelDescriptor>, Frequency, IEnumerable<BandChannelDescriptor>> OnFilterChannels
        {
            get
            {
                return this.onFilterChannels;
            }

            set
            {
                // The new delegate is stored here and then pushed to every set; each set's own
                // setter in turn pushes it on to that set's SettingsSets.
                this.onFilterChannels = value;

                var narrowbandSets = this.SettingsSets.Select(set => set as NarrowbandInterferenceScanSettings);

                foreach (var narrowbandSet in narrowbandSets)
                {
                    narrowbandSet.OnFilterChannels = value;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="NarrowbandInterferenceScanSettings"/> class.
        /// </summary>
        /// <param name="info">The instance of <see cref="SerializationInfo"/> that holds the serialized object data.</param>
        /// <param name="context">The  instance of <see cref="StreamingContext"/> that contains contextual information about the source or destination.</param>
        protected NarrowbandInterferenceScanSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The two fields are read only for cross-domain serialization; on other paths this
            // constructor assigns neither, so both keep their default null.
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                // info is checked here because it is dereferenced only inside this branch.
                if (info == null)
                {
                    throw new ArgumentNullException("info");
                }

                object bandwidths = info.GetValue("AllBandwidths", typeof(SettingsCollection<KeyValuePair<Technology, Frequency>>));

                // A stored null leaves the field unchanged.
                if (bandwidths != null)
                {
                    this.allBandwidths = (SettingsCollection<KeyValuePair<Technology, Frequency>>)bandwidths;
                }

                object onFilterChannels = info.GetValue("OnFilterChannels", typeof(Func<IEnumerable<BandChannelDescriptor>, Frequency, IEnumerable<BandChannelDescriptor>>));

                if (onFilterChannels != null)
                {
                    this.onFilterChannels = (Func<IEnumerable<BandChannelDescriptor>, Frequency, IEnumerable<BandChannelDescriptor>>)onFilterChannels;
                }
            }
        }

        /// <summary>
        /// Sets the <see cref="SerializationInfo"/> with the data of this instance.
        /// </summary>
        /// <param name="info">The instance of <see cref="SerializationInfo"/> that receives the serialized object data.</param>
        /// <param name="context">The  instance of <see cref="StreamingContext"/> that contains contextual information about the source or destination.</param>
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Mirrors the deserialization constructor: the two fields are written only for
            // cross-domain transfers, before the base adds its own data.
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                info.AddValue("AllBandwidths", this.allBandwidths);
                info.AddValue("OnFilterChannels", this.onFilterChannels);
            }

            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Creates an instance of <see cref="ScanBaseSettings"/> filled
        /// with a copy of the data in the current instance.
        /// </summary>
        /// <param name="identity">The unique identity of the new instance.</param>
        /// <returns>An instance of <see cref="ScanBaseSettings"/>.</returns>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            // The new instance starts with the default technologies and an empty AllBandwidths;
            // OnUpdateScanSet then copies values into it.
            return new NarrowbandInterferenceScanSettings(identity);
        }

        /// <summary>
        /// Updates an instance of <see cref="ScanBaseSettings"/> with
        /// the values contained in this instance.
        /// </summary>
        /// <param name="set">The instance to be updated.</param>
        protected override void OnUpdateScanSet(ScanBaseSettings set)
        {
            // The target set must be a NarrowbandInterferenceScanSettings, because the cast result
            // is used without a null check.
            var narrowbandSet = set as NarrowbandInterferenceScanSettings;

            // Entries are appended to whatever the target already holds; a set fresh from
            // OnCreateScanSet holds none, so it ends with a copy of this list.
            if (this.AllBandwidths != null)
            {
                foreach (var allBandwidth in this.AllBandwidths)
                {
                    narrowbandSet.AllBandwidths.Add(allBandwidth);
                }
            }

            // Assigning through the property also pushes the delegate on to the target's own
            // SettingsSets.
            narrowbandSet.OnFilterChannels = this.OnFilterChannels;
        }

        /// <summary>
        /// Resets the properties of this instance to their default values.
        /// </summary>
        protected override void OnReset()
        {
            // Both values are saved before the base reset and assigned back afterwards, so the
            // bandwidth list and filter delegate survive whatever base.OnReset does to them.
            var bandWidths = this.Bandwidths;
            var onFilterChannels = this.OnFilterChannels;

            base.OnReset();

            // Goes through the Bandwidths setter, which updates the cached selection only when one
            // already exists.
            this.Bandwidths = bandWidths;
            this.OnFilterChannels = onFilterChannels;
        }

        #endregion

        #region Utility Methods

        /// <summary>
        /// Appends the descriptor of each channel in collection order; duplicates across bands are
        /// not removed.
        /// </summary>
        private static void AddToList(List<BandChannelDescriptor> collection, BandChannelCollection bandChannelCollection)
        {
            foreach (var bandChannel in bandChannelCollection)
            {
                collection.Add(bandChannel.Descriptor);
            }
        }

        private void PopulateResolutionBandwidth(Frequency selected, Technology technology)
        {
            // With no known bandwidths, the current Bandwidths list is left exactly as it is.
            if (this.AllBandwidths.Count > 0)
            {
                // Each access to this.Bandwidths here runs its getter, which may reselect the
                // cached bandwidth once the list is refilled.
                this.Bandwidths.Clear();

                var frequencyList = new List<Frequency>();

                foreach (var pair in this.AllBandwidths)
                {
                    // Pairs are matched by technology descriptor, so several pairs can match: with
                    // entries (CdmaOne, f1), (EvDo, f2) and (CdmaOne, f3) and technology CdmaOne,
                    // the list becomes f1, f3.
                    if (pair.Key.Descriptor == technology.Descriptor)
                    {
                        frequencyList.Add(pair.Value);
                    }
                }

                this.Bandwidths.Add(frequencyList.AsEnumerable<Frequency>());

                // A null selection leaves the choice to the Bandwidths getter, which restores the
                // cached bandwidth if there is one.
                if (selected != null)
                {
                    this.Bandwidths.Select(selected);
                }
            }
        }

        #endregion
    }
}
