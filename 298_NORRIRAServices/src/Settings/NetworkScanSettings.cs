/*
 * Holds the user-scoped settings for a network scan: a chosen radio technology and up to three
 * scan intervals, each with a band and a from/to channel range. Technology objects are kept in a
 * field. The technology descriptor list, the three band descriptor lists, the interval flags and
 * the bounds are kept in the settings store through the indexer. These are kept in step lazily.
 * Reading TechnologyDescriptors repairs the technology list, and reading any BandDescriptorsN
 * property rebuilds all three band lists once the selected technology has changed. From/To values
 * come from the selected band's lowest and highest channel unless the interval is custom. OnSave
 * stores only selected entries, and derived sets receive copies of the technology list.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Runtime.Serialization;

using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.Settings;
using NORRIRA.Services.Properties;

namespace NORRIRA.Services.Settings
{
    /// <summary>
    /// Technologies live outside the indexer-backed values, so serialization, reset and set
    /// creation each carry that list across explicitly.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class NetworkScanSettings : ServiceSettings
    {
        #region Fields
        /// <summary>
        /// Technology objects whose bands and channels feed every channel lookup below. Every
        /// constructor assigns a collection here, and the Technologies setter rejects null.
        /// </summary>
        private TechnologyCollection m_technologyCollection;
        /// <summary>
        /// The technology descriptor for which the three band lists were last built.
        /// HasSelectionChanged compares against it and updates it. It starts as null.
        /// </summary>
        private TechnologyDescriptor m_selected;
        #endregion /Fields

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkScanSettings"/> class.
        /// </summary>
        public NetworkScanSettings() : base(ServiceIdentity.NetworkScan, null)
        {
            // This must be assigned before Technologies is read below, since that getter returns
            // this field.
            this.m_technologyCollection = new TechnologyCollection();

            // The field was just replaced by a fresh collection, so this check normally finds it
            // empty and installs a default list holding one Wcdma entry. Assigning through the
            // Technologies setter, rather than the field, also rebuilds the technology descriptor
            // list and hands the same list to any settings sets.
            if ((this.Technologies == null) || (this.Technologies.Count == 0))
            {
                TechnologyCollection technologies = new TechnologyCollection();
                technologies.Add(new Wcdma());
                this.Technologies = technologies;
            }
        }
        #endregion /Constructors

        #region Properties
        /// <summary>
        /// Gets or sets the technology descriptors.
        /// </summary>
        /// <value>The technology descriptors.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [SelectedItemValidator]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Editor(typeof(SingleSelectableItemEditor), typeof(UITypeEditor))]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources)), LocalizedDescription("StringTechnologyDescription", typeof(Resources))]
        [LocalizedDisplayName("StringTechnologyDisplayName", typeof(Resources))]
        [UserScopedSetting()]
        public virtual TechnologyDescriptorCollection TechnologyDescriptors
        {
            // Normalizes the stored list on every read, in three steps. First, if the stored
            // selection names a technology that Find cannot locate in Technologies, the list is
            // rebuilt from Technologies without reselecting it. Second, an empty list is rebuilt
            // while keeping the current selection. Third, a single entry with no selection is
            // selected. Example: Technologies holds only Wcdma and the stored list is empty, so
            // step two builds one unselected descriptor and step three selects it.
            get
            {
                if ((this.TechnologyDescriptorCollection.SelectedItem != null) && (this.Technologies.Find(this.TechnologyDescriptorCollection.SelectedItem) == null))
                {
                    TechnologyDescriptorCollection technologies = new TechnologyDescriptorCollection();
                    technologies.Add(this.Technologies);
                    this.TechnologyDescriptorCollection = technologies;
                }

                if (this.TechnologyDescriptorCollection.Count == 0)
                {
                    this.UpdateTechnologyCollection();
                }
                
                if ((this.TechnologyDescriptorCollection.Count == 1) && (this.TechnologyDescriptorCollection.SelectedItem == null))
                {
                    this.TechnologyDescriptorCollection.SelectAll();
                }

                return this.TechnologyDescriptorCollection;
            }

            // Stores the collection as given. Any repair happens on the next read through the
            // getter.
            set
            {
                this.TechnologyDescriptorCollection = value;
            }
        }

        /// <summary>
        /// Gets the selected technology.
        /// </summary>
        /// <value>The selected technology.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Technology SelectedTechnology
        {
            // Maps the selected descriptor back to its Technology object. Reading
            // TechnologyDescriptors first applies the repairs in that getter.
            get
            {
                return this.Technologies.Find(this.TechnologyDescriptors.SelectedItem);
            }

            // Selection is made by the technology's descriptor. The band lists follow on the next
            // read of a BandDescriptorsN property, when HasSelectionChanged sees the new
            // selection.
            set
            {
                this.TechnologyDescriptors.Select(value.Descriptor);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether scan interval 1 is enabled.
        /// </summary>
        /// <value><c>true</c> if scan interval 1; otherwise, <c>false</c>.</value>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("NetworkScanInterval1Category", typeof(Resources)), LocalizedDescription("NetworkScanEnabled1Description", typeof(Resources))]
        [LocalizedDisplayName("NetworkScanEnabled1DisplayName", typeof(Resources))]
        [UserScopedSetting()]
        public bool Interval1Enabled
        {
            get
            {
                return (bool)this["Interval1Enabled"];
            }

            // Turning the interval off clears its band selection. Reaching that list through
            // BandDescriptors1 may first rebuild all band lists if the technology changed. Turning
            // it on selects nothing. OnTechnologyChangeUpdate also sets this flag to true when a
            // band is still selected after a rebuild.
            set
            {
                if (value == false)
                {
                    this.BandDescriptors1.UnselectAll();
                }

                this["Interval1Enabled"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the band descriptors for interval 1.
        /// </summary>
        /// <value>The band descriptors 1.</value>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Editor(typeof(SingleSelectableItemEditor), typeof(UITypeEditor))]
        [LocalizedCategory("NetworkScanInterval1Category", typeof(Resources)), LocalizedDescription("StringBandDescription", typeof(Resources))]
        [LocalizedDisplayName("StringBandDisplayName", typeof(Resources))]
        [UserScopedSetting()]
        public BandDescriptorCollection BandDescriptors1
        {
            // Runs the technology-change check first, so after a technology switch the caller
            // receives a list rebuilt from the new technology's bands.
            get
            {
                this.OnTechnologyChangeUpdate();
                return this.BandDescriptorCollection1;
            }

            set
            {
                this.BandDescriptorCollection1 = value;
            }
        }

        /// <summary>
        /// Gets or sets the selected band 1.
        /// </summary>
        /// <value>The selected band 1.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public BandDescriptor SelectedBand1
        {
            get
            {
                // This is null when no band is selected. From1 and To1 then return their stored
                // values.
                return this.BandDescriptors1.SelectedItem;
            }

            set
            {
                this.BandDescriptors1.Select(value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether scan interval 1 is custom.
        /// </summary>
        /// <value><c>true</c> if custom interval 1; otherwise, <c>false</c>.</value>
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("NetworkScanInterval1Category", typeof(Resources)), LocalizedDescription("NetworkScanCustomIntervalDescription", typeof(Resources))]
        [LocalizedDisplayName("NetworkScanCustomIntervalDisplayName", typeof(Resources))]
        [UserScopedSetting()]
        public bool CustomInterval1
        {
            get
            {
                return (bool)this["CustomInterval1"];
            }

            // The flag is stored before the bounds are read, so From1 and To1 return their stored
            // values rather than band-derived ones. Those values are clamped into the selected
            // band's channel span and written back. Example: with band channels 100 to 200, a
            // stored From1 of 50 and To1 of 500 become 100 and 200. Turning custom off changes
            // nothing stored; the getters simply derive the bounds again.
            set
            {
                this["CustomInterval1"] = value;

                if (value && this.BandDescriptors1.SelectedItem != null)
                {
                    int from1 = this.From1;
                    int to1 = this.To1;

                    this.UpdateCustomRange(this.BandDescriptors1.SelectedItem, ref from1, ref to1);

                    this.From1 = from1;
                    this.To1 = to1;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the from value for interval 1.
        /// </summary>
        /// <value>From value.</value>
        [Browsable(true)]
        [HiddenDependency("CustomInterval1", false, typeof(EqualityDependencyEvaluator))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [UserScopedSetting()]
        [LocalizedCategory("NetworkScanInterval1Category", typeof(Resources)), LocalizedDescription("NetworkScanFromDescription", typeof(Resources))]
        [LocalizedDisplayName("NetworkScanFromDisplayName", typeof(Resources))]
        public int From1
        {
            // When the interval is not custom and a band is selected, the stored value is ignored
            // and the band's lowest channel number is returned. It is 0 if the technology or band
            // cannot be found. Otherwise the stored value is returned. Example: with channels 100,
            // 150 and 200 and custom off, this reads 100 whatever was stored.
            get
            {
                int from = (int)this["From1"];

                if ((this.CustomInterval1 == false) && this.BandDescriptors1.SelectedItem != null)
                {
                    from = this.GetFromValue(this.BandDescriptors1.SelectedItem);
                }

                return from;
            }
            
            // The value is stored even when the interval is not custom, but the getter hides it
            // until CustomInterval1 is turned on.
            set
            {
                this["From1"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the to value for interval 1.
        /// </summary>
        /// <value>To value.</value>
        [Browsable(true)]
        [HiddenDependency("CustomInterval1", false, typeof(EqualityDependencyEvaluator))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [UserScopedSetting()]
        [LocalizedCategory("NetworkScanInterval1Category", typeof(Resources)), LocalizedDescription("NetworkScanToDescription", typeof(Resources))]
        [LocalizedDisplayName("NetworkScanToDisplayName", typeof(Resources))]
        public int To1
        {
            // Mirrors From1 using the highest channel. In the same example, To1 reads 200, with 0
            // when the technology or band cannot be found.
            get
            {
                int to = (int)this["To1"];

                if ((this.CustomInterval1 == false) && this.BandDescriptors1.SelectedItem != null)
                {
                    to = this.GetToValue(this.BandDescriptors1.SelectedItem);
                }

                return to;
            }

            set
            {
                this["To1"] = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether scan interval 2 is enabled.
        /// </summary>
        /// <value><c>true</c> if scan interval 2; otherwise, <c>false</c>.</value>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("NetworkScanInterval2Category", typeof(Resources)), LocalizedDescription("NetworkScanEnabled2Description", typeof(Resources))]
        [LocalizedDisplayName("NetworkScanEnabled2DisplayName", typeof(Resources))]
        [UserScopedSetting()]
        public bool Interval2Enabled
        {
            get
            {
                return (bool)this["Interval2Enabled"];
            }

            // Same rule as Interval1Enabled, applied to the interval 2 band list.
            set
            {
                if (value == false)
                {
                    this.BandDescriptors2.UnselectAll();
                }

                this["Interval2Enabled"] = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the band descriptors for interval 2.
        /// </summary>
        /// <value>The band descriptors 2.</value>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Editor(typeof(SingleSelectableItemEditor), typeof(UITypeEditor))]
        [LocalizedCategory("NetworkScanInterval2Category", typeof(Resources)), LocalizedDescription("StringBandDescription", typeof(Resources))]
        [LocalizedDisplayName("StringBandDisplayName", typeof(Resources))]
        [UserScopedSetting()]
        public BandDescriptorCollection BandDescriptors2
        {
            // Same check as BandDescriptors1. Any one of the three getters rebuilds all three
            // lists at once.
            get
            {
                this.OnTechnologyChangeUpdate();
                return this.BandDescriptorCollection2;
            }

            set
            {
                this.BandDescriptorCollection2 = value;
            }
        }

        /// <summary>
        /// Gets or sets the selected band 2.
        /// </summary>
        /// <value>The selected band 2.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public BandDescriptor SelectedBand2
        {
            // This is null when no band is selected for interval 2, which makes From2 and To2
            // return stored values.
            get
            {
                return this.BandDescriptors2.SelectedItem;
            }

            set
            {
                this.BandDescriptors2.Select(value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether scan interval 2 is custom.
        /// </summary>
        /// <value><c>true</c> if custom interval 2; otherwise, <c>false</c>.</value>
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("NetworkScanInterval2Category", typeof(Resources)), LocalizedDescription("NetworkScanCustomIntervalDescription", typeof(Resources))]
        [LocalizedDisplayName("NetworkScanCustomIntervalDisplayName", typeof(Resources))]
        [UserScopedSetting()]
        public bool CustomInterval2
        {
            get
            {
                return (bool)this["CustomInterval2"];
            }

            // Same order as CustomInterval1: the flag is stored first so From2 and To2 yield
            // stored values, which are then clamped into the band and written back.
            set
            {
                this["CustomInterval2"] = value;

                if (value && this.BandDescriptors2.SelectedItem != null)
                {
                    int from2 = this.From2;
                    int to2 = this.To2;

                    this.UpdateCustomRange(this.BandDescriptors2.SelectedItem, ref from2, ref to2);

                    this.From2 = from2;
                    this.To2 = to2;
                }
            }
        }

        /// <summary>
        /// Gets or sets the from value for interval 2.
        /// </summary>
        /// <value>From value.</value>
        [Browsable(true)]
        [HiddenDependency("CustomInterval2", false, typeof(EqualityDependencyEvaluator))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [UserScopedSetting()]
        [LocalizedCategory("NetworkScanInterval2Category", typeof(Resources)), LocalizedDescription("NetworkScanFromDescription", typeof(Resources))]
        [LocalizedDisplayName("NetworkScanFromDisplayName", typeof(Resources))]
        public int From2
        {
            // Returns the band's lowest channel unless interval 2 is custom or has no selected
            // band, in which case the stored value is returned.
            get
            {
                int from = (int)this["From2"];

                if ((this.CustomInterval2 == false) && (this.BandDescriptors2.SelectedItem != null))
                {
                    from = this.GetFromValue(this.BandDescriptors2.SelectedItem);
                }

                return from;
            }

            set
            {
                this["From2"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the to value for interval 2.
        /// </summary>
        /// <value>To value.</value>
        [Browsable(true)]
        [HiddenDependency("CustomInterval2", false, typeof(EqualityDependencyEvaluator))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [UserScopedSetting()]
        [LocalizedCategory("NetworkScanInterval2Category", typeof(Resources)), LocalizedDescription("NetworkScanToDescription", typeof(Resources))]
        [LocalizedDisplayName("NetworkScanToDisplayName", typeof(Resources))]
        public int To2
        {
            // Returns the band's highest channel under the same conditions as From2.
            get
            {
                int to = (int)this["To2"];

                if ((this.CustomInterval2 == false) && (this.BandDescriptors2.SelectedItem != null))
                {
                    to = this.GetToValue(this.BandDescriptors2.SelectedItem);
                }

                return to;
            }

            set
            {
                this["To2"] = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether scan interval 3 is enabled.
        /// </summary>
        /// <value><c>true</c> if scan interval 3; otherwise, <c>false</c>.</value>
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("NetworkScanInterval3Category", typeof(Resources)), LocalizedDescription("NetworkScanEnabled3Description", typeof(Resources))]
        [LocalizedDisplayName("NetworkScanEnabled3DisplayName", typeof(Resources))]
        [UserScopedSetting()]
        public bool Interval3Enabled
        {
            get
            {
                return (bool)this["Interval3Enabled"];
            }

            // Same rule as Interval1Enabled, applied to the interval 3 band list.
            set
            {
                if (value == false)
                {
                    this.BandDescriptors3.UnselectAll();
                }

                this["Interval3Enabled"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the band descriptors for interval 3.
        /// </summary>
        /// <value>The band descriptors 3.</value>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [Editor(typeof(SingleSelectableItemEditor), typeof(UITypeEditor))]
        [LocalizedCategory("NetworkScanInterval3Category", typeof(Resources)), LocalizedDescription("StringBandDescription", typeof(Resources))]
        [LocalizedDisplayName("StringBandDisplayName", typeof(Resources))]
        [UserScopedSetting()]
        public BandDescriptorCollection BandDescriptors3
        {
            // Same technology-change check as the other two band list getters.
            get
            {
                this.OnTechnologyChangeUpdate();
                return this.BandDescriptorCollection3;
            }

            set
            {
                this.BandDescriptorCollection3 = value;
            }
        }

        /// <summary>
        /// Gets or sets the selected band 3.
        /// </summary>
        /// <value>The selected band 3.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public BandDescriptor SelectedBand3
        {
            get
            {
                return this.BandDescriptors3.SelectedItem;
            }

            set
            {
                this.BandDescriptors3.Select(value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether scan interval 3 is custom.
        /// </summary>
        /// <value><c>true</c> if custom interval 3; otherwise, <c>false</c>.</value>
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [LocalizedCategory("NetworkScanInterval3Category", typeof(Resources)), LocalizedDescription("NetworkScanCustomIntervalDescription", typeof(Resources))]
        [LocalizedDisplayName("NetworkScanCustomIntervalDisplayName", typeof(Resources))]
        [UserScopedSetting()]
        public bool CustomInterval3
        {
            get
            {
                return (bool)this["CustomInterval3"];
            }

            // The flag is stored before From3 and To3 are read, so the clamp works on the stored
            // values.
            set
            {
                this["CustomInterval3"] = value;

                if (value && this.BandDescriptors3.SelectedItem != null)
                {
                    int from3 = this.From3;
                    int to3 = this.To3;

                    this.UpdateCustomRange(this.BandDescriptors3.SelectedItem, ref from3, ref to3);

                    this.From3 = from3;
                    this.To3 = to3;
                }
            }
        }

        /// <summary>
        /// Gets or sets the from value for interval 3.
        /// </summary>
        /// <value>From value.</value>
        [Browsable(true)]
        [HiddenDependency("CustomInterval3", false, typeof(EqualityDependencyEvaluator))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [UserScopedSetting()]
        [LocalizedCategory("NetworkScanInterval3Category", typeof(Resources)), LocalizedDescription("NetworkScanFromDescription", typeof(Resources))]
        [LocalizedDisplayName("NetworkScanFromDisplayName", typeof(Resources))]
        public int From3
        {
            // Returns the band's lowest channel unless interval 3 is custom or has no selected
            // band.
            get
            {
                int from = (int)this["From3"];

                if ((this.CustomInterval3 == false) && (this.BandDescriptors3.SelectedItem != null))
                {
                    from = this.GetFromValue(this.BandDescriptors3.SelectedItem);
                }

                return from;
            }

            set
            {
                this["From3"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the to value for interval 3.
        /// </summary>
        /// <value>To value.</value>
        [Browsable(true)]
        [HiddenDependency("CustomInterval3", false, typeof(EqualityDependencyEvaluator))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [UserScopedSetting()]
        [LocalizedCategory("NetworkScanInterval3Category", typeof(Resources)), LocalizedDescription("NetworkScanToDescription", typeof(Resources))]
        [LocalizedDisplayName("NetworkScanToDisplayName", typeof(Resources))]
        public int To3
        {
            // Returns the band's highest channel under the same conditions as From3.
            get
            {
                int to = (int)this["To3"];
                
                if ((this.CustomInterval3 == false) && (this.BandDescriptors3.SelectedItem != null))
                {
                    to = this.GetToValue(this.BandDescriptors3.SelectedItem);
                }

                return to;
            }

            set
            {
                this["To3"] = value;
            }
        }
        #endregion /Properties

        #region Services
        #region Protected methods
        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkScanSettings"/> class.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        protected NetworkScanSettings(Guid instanceIdentity) : base(instanceIdentity, ServiceIdentity.NetworkScan, null)
        {
            // Used by OnCreateScanSet. Unlike the public constructor, this one installs no default
            // technology, leaving OnCreateSet to copy the parent's list in.
            this.m_technologyCollection = new TechnologyCollection();
        }

        /// <summary>
        /// The technology list is not an indexer-backed value, so it is written explicitly, and
        /// only for cross-domain serialization. The deserialization constructor reads it under the
        /// same condition, so the two checks must stay in step.
        /// </summary>
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                info.AddValue("Technologies", this.m_technologyCollection);
            }

            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkScanSettings"/> class.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        protected NetworkScanSettings(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Assigned first so that every early return below leaves a usable empty list.
            this.m_technologyCollection = new TechnologyCollection();

            // Outside cross-domain contexts GetObjectData wrote no Technologies entry, so there is
            // nothing to read.
            if (!PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                return;
            }

            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            object value = info.GetValue("Technologies", typeof(TechnologyCollection));

            // A null entry keeps the empty list assigned above.
            if (value == null)
            {
                return;
            }

            this.m_technologyCollection = (TechnologyCollection)value;
        }

        /// <summary>
        /// Before the base save, every descriptor collection is swapped for a one-item copy holding
        /// only its selected entry, so only selections are handed to the base save. The full lists
        /// are put back afterwards. Notifications are suspended around the swaps and resumed in the
        /// finally block.
        /// </summary>
        protected override void OnSave(bool saveAll = true)
        {
            try
            {
                this.SuspendNotifications();
                
                // Reading through the public getters applies the technology repair and the band
                // rebuild first, so the lists restored after saving are the normalized ones.
                TechnologyDescriptorCollection collection = this.TechnologyDescriptors;
                BandDescriptorCollection collection1 = this.BandDescriptors1;
                BandDescriptorCollection collection2 = this.BandDescriptors2;
                BandDescriptorCollection collection3 = this.BandDescriptors3;

                TechnologyDescriptorCollection selections = new TechnologyDescriptorCollection();
                // Read from the stored collection, which the getter call above has just
                // normalized.
                TechnologyDescriptor selection = this.TechnologyDescriptorCollection.SelectedItem;
                BandDescriptorCollection bandSelections = null;

                // With no selection, the saved technology collection is empty. The band
                // collections below follow the same rule.
                if (selection != null)
                {
                    selections.Add(selection);
                    selections.Select(selection);
                }

                this.TechnologyDescriptors = selections;

                bandSelections = new BandDescriptorCollection();
                // The private property is read here, bypassing the OnTechnologyChangeUpdate call
                // made by the public getter while the technology list is temporarily replaced.
                BandDescriptor bandSelection = this.BandDescriptorCollection1.SelectedItem;

                if (bandSelection != null)
                {
                    bandSelections.Add(bandSelection);
                    bandSelections.Select(bandSelection);
                }

                this.BandDescriptors1 = bandSelections;

                bandSelections = new BandDescriptorCollection();
                bandSelection = this.BandDescriptorCollection2.SelectedItem;

                if (bandSelection != null)
                {
                    bandSelections.Add(bandSelection);
                    bandSelections.Select(bandSelection);
                }

                this.BandDescriptors2 = bandSelections;

                bandSelections = new BandDescriptorCollection();
                bandSelection = this.BandDescriptorCollection3.SelectedItem;

                if (bandSelection != null)
                {
                    bandSelections.Add(bandSelection);
                    bandSelections.Select(bandSelection);
                }

                this.BandDescriptors3 = bandSelections;

                // At this point the store holds only the one-item collections. The assignments
                // below put the captured full lists back.
                base.OnSave(saveAll);

                this.TechnologyDescriptors = collection;
                this.BandDescriptors1 = collection1;
                this.BandDescriptors2 = collection2;
                this.BandDescriptors3 = collection3;
            }
            finally
            {
                this.ResumeNotifications();
            }
        }

        /// <summary>
        /// Hook called by OnCreateSet after the technology list has been copied into the new set.
        /// It does nothing here.
        /// </summary>
        protected virtual void OnUpdateScanSet(NetworkScanSettings set)
        {
        }

        /// <summary>
        /// Subclasses can return their own type here. The base builds an instance with the
        /// protected Guid constructor, whose technology list starts empty.
        /// </summary>
        protected virtual NetworkScanSettings OnCreateScanSet(Guid identity)
        {
            return new NetworkScanSettings(identity);
        }

        /// <summary>
        /// The technology list is captured before the base reset and reassigned after it. Going
        /// through the setter also rebuilds the technology descriptor list and passes the list on
        /// to the settings sets.
        /// </summary>
        protected override void OnReset()
        {
            TechnologyCollection technologies = this.Technologies;

            base.OnReset();

            this.Technologies = technologies;
        }

        /// <summary>
        /// Sealed, so subclasses adapt set creation only through OnCreateScanSet and
        /// OnUpdateScanSet. The new set gets its own collection holding the same Technology
        /// objects. When the parent list is empty, the assignment is skipped and the set keeps the
        /// empty list from its constructor.
        /// </summary>
        protected sealed override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            NetworkScanSettings instance = this.OnCreateScanSet(identity);

            TechnologyCollection technologies = new TechnologyCollection();

            foreach (Technology technology in this.Technologies)
            {
                technologies.Add(technology);
            }

            if (technologies.Count > 0)
            {
                instance.Technologies = technologies;
            }

            // The hook runs after the technologies are in place, so an override sees the copied
            // list.
            this.OnUpdateScanSet(instance);

            return instance;
        }
        #endregion /Protected methods

        #region Public methods
        /// <summary>
        /// Gets or sets the technology.
        /// </summary>
        /// <value>The technology.</value>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public TechnologyCollection Technologies
        {
            get
            {
                return this.m_technologyCollection;
            }

            // Rejects null, then rebuilds the technology descriptor list while keeping its
            // selection. It then hands this same collection instance to each child set, whose own
            // setter passes it further down. The children share the instance, so later changes to
            // its contents are seen by all of them.
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                this.m_technologyCollection = value;

                this.UpdateTechnologyCollection();

                IEnumerable<NetworkScanSettings> sets = from set in this.SettingsSets select set as NetworkScanSettings;

                foreach (NetworkScanSettings scanset in sets)
                {
                    scanset.Technologies = value;
                }
            }
        }
        #endregion /Public methods
        #endregion /Services

        #region Internal methods
        /// <summary>
        /// Builds a fresh descriptor list from Technologies, stores it, and reapplies the
        /// previously selected descriptor, possibly null, to the new list.
        /// </summary>
        private void UpdateTechnologyCollection()
        {
            TechnologyDescriptor selected = this.TechnologyDescriptorCollection.SelectedItem;
            TechnologyDescriptorCollection technologies = new TechnologyDescriptorCollection();

            technologies.Add(this.Technologies);
            this.TechnologyDescriptorCollection = technologies;
            this.TechnologyDescriptorCollection.Select(selected);
        }
        #endregion /Internal methods

        #region Private methods
        /// <summary>
        /// Raw indexer-backed storage for the technology descriptors. Reading it applies none of
        /// the repair steps in TechnologyDescriptors, which lets internal code inspect and replace
        /// the stored list directly.
        /// </summary>
        private TechnologyDescriptorCollection TechnologyDescriptorCollection
        {
            get
            {
                return (TechnologyDescriptorCollection)this["TechnologyDescriptorCollection"];
            }

            set
            {
                this["TechnologyDescriptorCollection"] = value;
            }
        }

        /// <summary>
        /// Raw stored band list for interval 1. Unlike BandDescriptors1, reading it does not run
        /// OnTechnologyChangeUpdate.
        /// </summary>
        private BandDescriptorCollection BandDescriptorCollection1
        {
            get
            {
                return (BandDescriptorCollection)this["BandDescriptorCollection1"];
            }

            set
            {
                this["BandDescriptorCollection1"] = value;
            }
        }

        /// <summary>
        /// Raw stored band list for interval 2, read without the technology-change check.
        /// </summary>
        private BandDescriptorCollection BandDescriptorCollection2
        {
            get
            {
                return (BandDescriptorCollection)this["BandDescriptorCollection2"];
            }

            set
            {
                this["BandDescriptorCollection2"] = value;
            }
        }

        /// <summary>
        /// Raw stored band list for interval 3, read without the technology-change check.
        /// </summary>
        private BandDescriptorCollection BandDescriptorCollection3
        {
            get
            {
                return (BandDescriptorCollection)this["BandDescriptorCollection3"];
            }

            set
            {
                this["BandDescriptorCollection3"] = value;
            }
        }

        /// <summary>
        /// Finds the lowest channel number of the band. For a PairedBand only the downlink channels
        /// count; otherwise all Channels are scanned. Int32.MaxValue comes back for a null band or
        /// one without channels and acts as the marker callers test for. Example: channels 150, 100
        /// and 200 give 100.
        /// </summary>
        private static int GetMinChannelNumber(Band band)
        {
            int minChannelIndex = Int32.MaxValue;
            
            if (band != null)
            {
                PairedBand pairedBand = band as PairedBand;

                if (pairedBand != null)
                {
                    foreach (BandChannel bandChannel in pairedBand.DownlinkChannels)
                    {
                        if (bandChannel.Descriptor.ChannelNumber < minChannelIndex)
                        {
                            minChannelIndex = bandChannel.Descriptor.ChannelNumber;
                        }
                    }
                }
                else
                {
                    foreach (BandChannel bandChannel in band.Channels)
                    {
                        if (bandChannel.Descriptor.ChannelNumber < minChannelIndex)
                        {
                            minChannelIndex = bandChannel.Descriptor.ChannelNumber;
                        }
                    }
                }
            }

            return minChannelIndex;
        }
        
        /// <summary>
        /// Counterpart of GetMinChannelNumber, using Int32.MinValue as the no-channel marker. The
        /// same channels 150, 100 and 200 give 200.
        /// </summary>
        private static int GetMaxChannelNumber(Band band)
        {
            int maxChannelIndex = Int32.MinValue;
            
            if (band != null)
            {
                PairedBand pairedBand = band as PairedBand;

                if (pairedBand != null)
                {
                    foreach (BandChannel bandChannel in pairedBand.DownlinkChannels)
                    {
                        if (bandChannel.Descriptor.ChannelNumber > maxChannelIndex)
                        {
                            maxChannelIndex = bandChannel.Descriptor.ChannelNumber;
                        }
                    }
                }
                else
                {
                    foreach (BandChannel bandChannel in band.Channels)
                    {
                        if (bandChannel.Descriptor.ChannelNumber > maxChannelIndex)
                        {
                            maxChannelIndex = bandChannel.Descriptor.ChannelNumber;
                        }
                    }
                }
            }

            return maxChannelIndex;
        }
        
        /// <summary>
        /// Rebuilds the three band lists from the selected technology's bands, but only once per
        /// technology switch. Current band selections are captured before the lists are replaced
        /// and reapplied afterwards by descriptor. Each interval gets its own collection, so their
        /// selections stay independent. If the technology cannot be found, the old lists are kept
        /// and the selections are reapplied to them.
        /// </summary>
        private void OnTechnologyChangeUpdate()
        {
            if (!this.HasSelectionChanged())
            {
                return;
            }

            // SelectedItems is captured now because the assignments below replace the stored
            // collections.
            BandDescriptorCollection selection1 = this.BandDescriptorCollection1.SelectedItems;
            BandDescriptorCollection selection2 = this.BandDescriptorCollection2.SelectedItems;
            BandDescriptorCollection selection3 = this.BandDescriptorCollection3.SelectedItems;
            BandDescriptorCollection descriptorCollection = null;
            BandDescriptorCollection descriptorCollection1 = null;
            BandDescriptorCollection descriptorCollection2 = new BandDescriptorCollection();
            // Reads the private descriptor list, so the repair steps of TechnologyDescriptors are
            // not applied here.
            Technology technology = this.m_technologyCollection.Find(this.TechnologyDescriptorCollection.SelectedItem);

            if (technology != null)
            {
                descriptorCollection2.Add(technology.Bands);
                descriptorCollection = new BandDescriptorCollection();
                descriptorCollection.Add(technology.Bands);
                descriptorCollection1 = new BandDescriptorCollection();
                descriptorCollection1.Add(technology.Bands);

                this.BandDescriptorCollection1 = descriptorCollection1;
                this.BandDescriptorCollection2 = descriptorCollection2;
                this.BandDescriptorCollection3 = descriptorCollection;
            }

            // Entries are reselected by their Item, the band descriptor, rather than by the old
            // selectable wrappers.
            foreach (SelectableItem<BandDescriptor> bandDescriptor in selection1)
            {
                if (bandDescriptor != null)
                {
                    this.BandDescriptorCollection1.Select(bandDescriptor.Item);
                }
            }

            foreach (SelectableItem<BandDescriptor> bandDescriptor in selection2)
            {
                if (bandDescriptor != null)
                {
                    this.BandDescriptorCollection2.Select(bandDescriptor.Item);
                }
            }

            foreach (SelectableItem<BandDescriptor> bandDescriptor in selection3)
            {
                if (bandDescriptor != null)
                {
                    this.BandDescriptorCollection3.Select(bandDescriptor.Item);
                }
            }

            // An interval that still has a selected band is switched on. The enabled setters only
            // store the flag when given true, so this does not touch the band lists again.
            if (this.BandDescriptorCollection1.SelectedItem != null)
            {
                this.Interval1Enabled = true;
            }

            if (this.BandDescriptorCollection2.SelectedItem != null)
            {
                this.Interval2Enabled = true;
            }

            if (this.BandDescriptorCollection3.SelectedItem != null)
            {
                this.Interval3Enabled = true;
            }
        }
        
        /// <summary>
        /// Compares the current technology selection with m_selected using != and records the
        /// current one. It therefore returns true once per switch and false on later calls. Because
        /// m_selected starts null, nothing is rebuilt while no technology is selected.
        /// </summary>
        private bool HasSelectionChanged()
        {
            bool hasChanged = false;

            if (this.m_selected != this.TechnologyDescriptorCollection.SelectedItem)
            {
                hasChanged = true;
                this.m_selected = this.TechnologyDescriptorCollection.SelectedItem;
            }

            return hasChanged;
        }
        
        /// <summary>
        /// Clamps a custom range into the band's channel span. A from value below the lowest
        /// channel, or at or above the highest, is reset to the lowest. A to value outside the span
        /// is reset to the highest. Example with channels 100 to 200: from 50 gives 100, from 200
        /// gives 100, from 150 stays, to 250 gives 200, and to 180 stays.
        /// </summary>
        private void UpdateCustomRange(BandDescriptor bandDescriptor, ref int from, ref int to)
        {
            Technology technology = this.m_technologyCollection.Find(this.TechnologyDescriptorCollection.SelectedItem);
            
            if (technology != null)
            {
                Band band = technology.Bands.Find(bandDescriptor);
                int minChannelIndex = NetworkScanSettings.GetMinChannelNumber(band);
                int maxChannelIndex = NetworkScanSettings.GetMaxChannelNumber(band);

                // Either marker means no channel was found. In that case, as when the technology
                // is missing, both values are left unchanged.
                if ((minChannelIndex != Int32.MaxValue) && (maxChannelIndex != Int32.MinValue))
                {
                    if (from < minChannelIndex)
                    {
                        from = minChannelIndex;
                    }
                    else if (from >= maxChannelIndex)
                    {
                        from = minChannelIndex;
                    }

                    if ((to < minChannelIndex) || (to > maxChannelIndex))
                    {
                        to = maxChannelIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Default lower bound for a non-custom interval. It is the band's lowest channel, or 0
        /// when the selected technology, the band or its channels are missing.
        /// </summary>
        private int GetFromValue(BandDescriptor bandDescriptor)
        {
            int from = 0;
            Technology technology = this.m_technologyCollection.Find(this.TechnologyDescriptorCollection.SelectedItem);

            if (technology != null)
            {
                Band band = technology.Bands.Find(bandDescriptor);
                int minChannelIndex = NetworkScanSettings.GetMinChannelNumber(band);

                if (minChannelIndex != Int32.MaxValue)
                {
                    from = minChannelIndex;
                }
            }
            
            return from;
        }

        /// <summary>
        /// Default upper bound for a non-custom interval. It is the band's highest channel, with 0
        /// as the same fallback.
        /// </summary>
        private int GetToValue(BandDescriptor bandDescriptor)
        {
            int to = 0;
            Technology technology = this.m_technologyCollection.Find(this.TechnologyDescriptorCollection.SelectedItem);

            if (technology != null)
            {
                Band band = technology.Bands.Find(bandDescriptor);
                int maxChannelIndex = NetworkScanSettings.GetMaxChannelNumber(band);

                if (maxChannelIndex != Int32.MinValue)
                {
                    to = maxChannelIndex;
                }
            }

            return to;
        }
        #endregion /Private methods
    }
}
