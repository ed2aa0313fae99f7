using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.Services.Settings
{
    /// <summary>
    /// The settings that every scan shares: the technology to scan, its bands and the channels of the selected bands.
    /// The band list follows the selected technology and the channel list the selected bands, keeping what stays selectable.
    /// Written from the scan settings that derive from it (the first commit has no copy of it).
    /// </summary>
    [Serializable]
    public abstract class ScanBaseSettings : ServiceSettings
    {
        public const string TechnologyDescriptorsPropertyName = "TechnologyDescriptors";
        public const string BandDescriptorsPropertyName = "BandDescriptors";
        public const string BandChannelDescriptorsPropertyName = "BandChannelDescriptors";

        private TechnologyCollection technologies = new TechnologyCollection();
        private TechnologyDescriptorCollection technologyDescriptorCollection = new TechnologyDescriptorCollection();
        private BandDescriptorCollection bandDescriptorCollection = new BandDescriptorCollection();
        private BandChannelDescriptorCollection bandChannelDescriptorCollection = new BandChannelDescriptorCollection();
        private TechnologyDescriptor bandsTechnology;
        private BandDescriptorCollection previouslySelectedBandDescriptors;

        protected ScanBaseSettings(ServiceIdentity serviceIdentity)
            : base(serviceIdentity, null)
        {
            MaxNumberOfSelectedBandChannels = int.MaxValue;
        }

        protected ScanBaseSettings(Guid instanceIdentity, ServiceIdentity serviceIdentity)
            : base(instanceIdentity, serviceIdentity, null)
        {
            MaxNumberOfSelectedBandChannels = int.MaxValue;
        }

        protected ScanBaseSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            MaxNumberOfSelectedBandChannels = int.MaxValue;
        }

        /// <summary>
        /// Gets or sets the technologies the scan can measure; the executer's technologies.
        /// </summary>
        [Browsable(false)]
        public TechnologyCollection Technologies
        {
            get { return technologies; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                technologies = value;
                TechnologyDescriptor selected = technologyDescriptorCollection.SelectedItem;
                var descriptors = new TechnologyDescriptorCollection();
                descriptors.Add(value);
                technologyDescriptorCollection = descriptors;
                if (selected != null)
                {
                    technologyDescriptorCollection.Select(selected);
                }
                foreach (ScanBaseSettings set in SettingsSets.OfType<ScanBaseSettings>())
                {
                    set.Technologies = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the largest number of channels that may be selected; the executer's limit.
        /// </summary>
        [Browsable(false)]
        public int MaxNumberOfSelectedBandChannels { get; set; }

        [Browsable(false)]
        public virtual TechnologyDescriptorCollection TechnologyDescriptors
        {
            get
            {
                if (technologyDescriptorCollection.Count == 1 && technologyDescriptorCollection.SelectedItem == null)
                {
                    technologyDescriptorCollection.SelectAll();
                }
                return technologyDescriptorCollection;
            }
            set { technologyDescriptorCollection = value; }
        }

        [Browsable(false)]
        public virtual BandDescriptorCollection BandDescriptors
        {
            get
            {
                TechnologyDescriptor technology = TechnologyDescriptors.SelectedItem;
                if (!Equals(technology, bandsTechnology))
                {
                    bandsTechnology = technology;
                    BandDescriptorCollection previous = bandDescriptorCollection.SelectedItems;
                    var bands = new BandDescriptorCollection();
                    Technology selected = SelectedTechnology;
                    if (selected != null)
                    {
                        bands.Add(selected.Bands);
                    }
                    foreach (SelectableItem<BandDescriptor> item in previous)
                    {
                        if (item != null && bands.Contains(item.Item))
                        {
                            bands.Select(item.Item);
                        }
                    }
                    bandDescriptorCollection = bands;
                }
                return bandDescriptorCollection;
            }
            set { bandDescriptorCollection = value; }
        }

        [Browsable(false)]
        public virtual BandChannelDescriptorCollection BandChannelDescriptors
        {
            get
            {
                if (ListHasChanged(BandDescriptors.SelectedItems, PreviouslySelectedBandDescriptors))
                {
                    BandChannelDescriptorCollection previous = bandChannelDescriptorCollection.SelectedItems;
                    bandChannelDescriptorCollection.Clear();
                    Technology technology = SelectedTechnology;
                    if (technology != null)
                    {
                        foreach (SelectableItem<BandDescriptor> item in bandDescriptorCollection.SelectedItems)
                        {
                            Band band = item == null ? null : technology.Bands.Find(item.Item);
                            if (band != null)
                            {
                                bandChannelDescriptorCollection.Add(band.Channels);
                            }
                        }
                        bandChannelDescriptorCollection.Select(previous);
                    }
                    PreviouslySelectedBandDescriptors = bandDescriptorCollection.SelectedItems;
                }
                return bandChannelDescriptorCollection;
            }
            set { bandChannelDescriptorCollection = value; }
        }

        /// <summary>
        /// Gets the selected technology, or null.
        /// </summary>
        [Browsable(false)]
        public Technology SelectedTechnology
        {
            get
            {
                TechnologyDescriptor descriptor = technologyDescriptorCollection.SelectedItem;
                return descriptor == null ? null : technologies.Find(descriptor);
            }
        }

        /// <summary>
        /// Gets the selected bands of the selected technology.
        /// </summary>
        [Browsable(false)]
        public BandCollection SelectedBands
        {
            get
            {
                var bands = new BandCollection();
                Technology technology = SelectedTechnology;
                if (technology != null)
                {
                    foreach (SelectableItem<BandDescriptor> item in BandDescriptors.SelectedItems)
                    {
                        Band band = item == null ? null : technology.Bands.Find(item.Item);
                        if (band != null)
                        {
                            bands.Add(band);
                        }
                    }
                }
                return bands;
            }
        }

        /// <summary>
        /// Gets the descriptor of the selected technology, or null.
        /// </summary>
        [Browsable(false)]
        public TechnologyDescriptor SelectedTechnologyDescriptor
        {
            get { return TechnologyDescriptors.SelectedItem; }
        }

        /// <summary>
        /// Gets the number of selected channels of the selected bands.
        /// </summary>
        [Browsable(false)]
        public int NumberOfSelectedBandChannels
        {
            get { return SelectedBandChannels.Count; }
        }

        /// <summary>
        /// Gets the selected channels of the selected bands.
        /// </summary>
        [Browsable(false)]
        public BandChannelCollection SelectedBandChannels
        {
            get
            {
                var channels = new BandChannelCollection();
                BandCollection bands = SelectedBands;
                foreach (SelectableItem<BandChannelDescriptor> item in BandChannelDescriptors.SelectedItems)
                {
                    foreach (Band band in bands)
                    {
                        BandChannel channel = item == null ? null : band.Channels.Find(item.Item);
                        if (channel != null)
                        {
                            channels.Add(channel);
                            break;
                        }
                    }
                }
                return channels;
            }
        }

        protected TechnologyDescriptorCollection TechnologyDescriptorCollection
        {
            get { return technologyDescriptorCollection; }
            set { technologyDescriptorCollection = value; }
        }

        protected BandDescriptorCollection BandDescriptorCollection
        {
            get { return bandDescriptorCollection; }
            set { bandDescriptorCollection = value; }
        }

        protected BandChannelDescriptorCollection BandChannelDescriptorCollection
        {
            get { return bandChannelDescriptorCollection; }
            set { bandChannelDescriptorCollection = value; }
        }

        /// <summary>
        /// Gets or sets the band selection the channel list was last built from.
        /// </summary>
        protected BandDescriptorCollection PreviouslySelectedBandDescriptors
        {
            get { return previouslySelectedBandDescriptors; }
            set { previouslySelectedBandDescriptors = value; }
        }

        /// <summary>
        /// Tells whether two selections differ in count or in any item.
        /// </summary>
        public static bool ListHasChanged(IEnumerable current, IEnumerable previous)
        {
            if (current == null || previous == null)
            {
                return current != previous;
            }
            object[] a = current.Cast<object>().ToArray();
            object[] b = previous.Cast<object>().ToArray();
            return a.Length != b.Length || a.Where((item, i) => !Equals(item, b[i])).Any();
        }

        protected sealed override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            ScanBaseSettings set = OnCreateScanSet(identity);
            set.technologies = technologies;
            set.MaxNumberOfSelectedBandChannels = MaxNumberOfSelectedBandChannels;
            OnUpdateScanSet(set);
            return set;
        }

        /// <summary>
        /// Creates a settings set of the derived type.
        /// </summary>
        protected abstract ScanBaseSettings OnCreateScanSet(Guid identity);

        /// <summary>
        /// Copies into a new set what the derived type keeps outside its stored properties.
        /// </summary>
        protected virtual void OnUpdateScanSet(ScanBaseSettings set)
        {
        }
    }
}
