/*
 * Defines a workflow activity in which a designer picks one technology, band, channel and cell
 * number, and which then locks a device to that cell through an ICellLock addition. The property
 * getters form a cascade. Reading BandDescriptorCollection rebuilds the band list and the cell
 * numbers when the selected technology changes. Reading BandChannelDescriptorCollection rebuilds
 * the channel list when the selected band changes, comparing against remembered earlier
 * selections. SelectedItems bundles the four selections for serialization and restores them in
 * dependency order. A static tracker, shared by every instance and keyed by provider label, stops
 * further compensation for a label once one compensation unlock has succeeded, until the tracker
 * is cleared.
 */
namespace NORRIRA.ServiceControl.Activities 
{ 
    using System; 
    using System.Collections.Concurrent; 
    using System.Collections.Generic; 
    using System.ComponentModel; 
    using System.ComponentModel.Design; 
    using System.Drawing;
    using System.Drawing.Design;
    using System.Linq; 
    using System.Workflow.ComponentModel; 
    using System.Workflow.ComponentModel.Compiler; 
    using System.Workflow.ComponentModel.Serialization;
    using NORRIRA.Business; 
    using NORRIRA.Configuration; 
    using NORRIRA.Domain.Addition; 
    using NORRIRA.Domain.ServiceControl;
    using NORRIRA.ServiceControl.ComponentModel;
 
    /// <summary> 
    /// Workflow activity to create cell locking activities. 
    /// </summary> 
    [ActivityValidator(typeof(CellLockActivityValidator))] 
    [ToolboxBitmap(typeof(NORRIRA.ServiceModel.Resources.ResourceFinder), "ServicesControlCon.png")]
    public class CellLockActivity : AdditionActivity<ICellLock>
    {
        /// <summary> 
        /// A constant string representing the technologies property name. 
        /// </summary> 
        public const string TechnologiesPropertyName = "Technologies";
 
        /// <summary> 
        /// A constant string representing the band collection property name. 
        /// </summary> 
        public const string BandDescriptorCollectionPropertyName = "BandDescriptorCollection"; 
  
        /// <summary> 
        /// A constant string representing the channel collection property name. 
        /// </summary> 
        public const string BandChannelDescriptorCollectionPropertyName = "BandChannelDescriptorCollection";

        /// <summary>
        /// Constant string representing the celllock cells property name
        /// </summary>
        public const string CellLockCellsPropertyName = "CellLockCells";

        /// <summary>
        /// Inclusive bounds of the cell numbers offered per technology, read only by
        /// UpdateCellsCollection. Because both ends are inclusive, the lists hold 64, 512 and 503
        /// entries.
        /// </summary>
        private const int MinScramblingCodeGsm = 0;
        private const int MaxScrambingCodeGsm = 63;
        private const int MinScramblingCodeWcdma = 0;
        private const int MaxScramblingCodeWcdma = 511;
        private const int MinPhysicalCellIdentity = 0;
        private const int MaxPhysicalCellIdentity = 502;
 
        /// <summary>
        /// The DependencyProperty for this activity's TechnologyDescriptor collection.
        /// </summary>
        public static DependencyProperty TechnologiesProperty;

        /// <summary>
        /// The DependencyProperty for this activity's BandDescriptor collection.
        /// </summary>
        public static DependencyProperty BandDescriptorCollectionProperty;

        /// <summary>
        /// The DependencyProperty for this activity's selected BandChannelDescriptor collection.
        /// </summary>
        public static DependencyProperty BandChannelDescriptorCollectionProperty;

        /// <summary>
        /// The DependencyProperty for this activity's CellLockCells property
        /// </summary>
        public static DependencyProperty CellLockCellsProperty;

        /// <summary>
        /// Shared across all instances of this activity and keyed by ServiceProviderLabel. A true
        /// value means a compensation unlock already succeeded for that label. It is emptied by
        /// every constructor call and every OnGetExecuteHandler call, so any new instance resets
        /// the state for all of them.
        /// </summary>
        private static readonly ConcurrentDictionary<string, bool> CellLockCompensationTracker;

        /// <summary>
        /// Remembers the technology last used to fill the band list, so that
        /// BandDescriptorCollection rebuilds only when the selection differs from it.
        /// </summary>
        private TechnologyDescriptor m_previouslySelectedTechnologyDescriptor;
 
        /// <summary>
        /// Remembers the band last used to fill the channel list, so that
        /// BandChannelDescriptorCollection rebuilds only when the selected band differs from it.
        /// </summary>
        private BandDescriptor m_previouslySelectedBandDescriptor;        
        
        /// <summary>
        /// Backing value for SelectedCell, where -1 means no cell chosen. It keeps the last value
        /// read from or written to the cell list even after that list is replaced.
        /// </summary>
        private int selectedCell;
 
        /// <summary> 
        /// Initializes a new instance of the CellLockActivity class. 
        /// </summary> 
        public CellLockActivity() 
        { 
            // Both previous-selection fields start as new descriptors rather than null, so the
            // comparisons in the collection getters never compare against null.
            this.m_previouslySelectedTechnologyDescriptor = new TechnologyDescriptor(); 
            this.m_previouslySelectedBandDescriptor = new BandDescriptor();
            this.selectedCell = -1;
           
            // Each dependency property is read before a default is created, so a value already
            // present is kept. Technologies starts with every known technology and no selection.
            if (this.Technologies == null) 
            { 
                this.Technologies = new TechnologyDescriptorCollection(); 
                this.Technologies.Add(Technology.AllTechnologies); 
            }
 
            if (this.BandDescriptorCollection == null)
            {
                this.BandDescriptorCollection = new BandDescriptorCollection();
            }
 
            if (this.BandChannelDescriptorCollection == null) 
            { 
                this.BandChannelDescriptorCollection = new BandChannelDescriptorCollection(); 
            }
 
            if (this.CellLockCells == null)
            {
                this.CellLockCells = new SelectableNumberCollection();
            }
            
            this.Description = Properties.Resources.StringChannelLockDescription;
            // Clears the tracker for all instances, not only this one, so constructing an activity
            // also re-enables compensation for labels that were already unlocked.
            CellLockCompensationTracker.Clear();
       }

        /// <summary> 
        /// Gets the diplay description of the cell locking activity. 
        /// </summary> 
        public override string DisplayDescription 
        { 
            // A summary is built only when exactly one technology, band, channel and cell are
            // selected; any other count yields the "no band selected" text. For example, one WCDMA
            // band, one channel and cell 37 fill the four placeholders of the format string in
            // that order.
            get 
            {
                string result = string.Empty;
                // Reading SelectedBands and SelectedBandChannels here runs the cascading getters,
                // so showing the description can rebuild the band and channel lists.
                if (this.SelectedTechnology != null
                    && this.SelectedBands.Count == 1
                    && this.SelectedBandChannels.Count == 1
                    && this.CellLockCells.SelectedItems.Count == 1)
                {
                    result = string.Format(Properties.Resources.StringChannelLockFormat,
                                           this.SelectedTechnology.ToString(),
                                           this.SelectedBands[0].Descriptor.ToString(),
                                           this.SelectedBandChannels[0].ChannelNumber,
                                           this.CellLockCells.SelectedItem);
                }
                else
                {
                    result = Properties.Resources.StringChannelLockNoBandSelected;
                }
                return result;
            } 
        }

        /// <summary>
        /// Gets or sets the technology selected.
        /// </summary>
        [Editor(typeof(SingleSelectableItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedCategory("StringServiceActivityServiceCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("StringRatLockTechnologyDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringRatLockTechnologyDescription", typeof(Properties.Resources))]
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), RefreshProperties(RefreshProperties.All)]
        public TechnologyDescriptorCollection Technologies
        {
            get { return (TechnologyDescriptorCollection)this.GetValue(TechnologiesProperty); }
            set { this.SetValue(TechnologiesProperty, value); }
        }
 
        /// <summary> 
        /// Gets or sets the selected technology descriptor. 
        /// </summary> 
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), RefreshProperties(RefreshProperties.All)]
        public TechnologyDescriptor SelectedTechnology 
        { 
            get 
            { 
                // Returns null when the collection is absent. Otherwise it returns whatever
                // SelectedItem gives, which may also be null when nothing is selected.
                TechnologyDescriptor result = null; 
                if (this.Technologies != null) 
                { 
                    result = this.Technologies.SelectedItem; 
                }
 
                return result;
            } 
 
            set 
            { 
                // Assignment is ignored when there is no collection. The value is passed to Select
                // on the existing collection, so the list of technologies itself is never replaced
                // here.
                if (this.Technologies != null) 
                { 
                    this.Technologies.Select(value); 
                } 
            } 
        } 

        /// <summary>
        /// Gets or sets a collection of the available band descriptors.
        /// </summary>
        [Editor(typeof(SingleSelectableItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedCategory("StringServiceActivityServiceCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("StringBandLockBandsDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringBandLockBandsDisplayDescription", typeof(Properties.Resources))]
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), RefreshProperties(RefreshProperties.All)]
        public BandDescriptorCollection BandDescriptorCollection
        {
            get 
            { 
                // The getter also synchronizes the list. When the selected technology differs from
                // the remembered one, it refills the bands from that technology and replaces
                // CellLockCells with a new number list, which drops any selected cell. When no
                // technology is selected, it empties the band list. Technologies must be non-null
                // here.
                BandDescriptorCollection result = (BandDescriptorCollection)this.GetValue(BandDescriptorCollectionProperty);
                if (result != null)
                {
                    if (this.Technologies.SelectedItem != null)
                    {
                        if (this.m_previouslySelectedTechnologyDescriptor != this.Technologies.SelectedItem)
                        {
                            // Technology.AllTechnologies.Find maps the selected descriptor to its
                            // full Technology. The resulting band list and cell range both come
                            // from that object.
                            Technology technology = Technology.AllTechnologies.Find(this.Technologies.SelectedItem);
                            UpdateBandCollection(Technology.AllTechnologies.Find(this.Technologies.SelectedItem), result);
                            // Rebuilding the cells whenever the technology changes means a cell
                            // chosen earlier is lost. For this reason SelectedItems restores the
                            // cell last.
                            this.CellLockCells = UpdateCellsCollection(technology);
                            // Recorded only after both rebuilds, so later reads with the same
                            // selection return the list unchanged.
                            this.m_previouslySelectedTechnologyDescriptor = this.Technologies.SelectedItem;
                        }
                    }
                    else
                    {
                        result.Clear();
                    }
                }
                return  result; 
            }
            set { this.SetValue(BandDescriptorCollectionProperty, value); }
        }

        /// <summary> 
        /// Gets the collection of selected bands. 
        /// </summary> 
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BandCollection SelectedBands 
        { 
            // Reading BandDescriptorCollection first runs its refresh, so the bands are resolved
            // against the current technology.
            get { return GetBandCollection(this.BandDescriptorCollection.SelectedItems, this.Technologies.SelectedItem); } 
            set 
            { 
                // When the list is still empty, as when selections are restored before any
                // rebuild, the given bands' descriptors are added first so that Select has entries
                // to match.
                if (this.BandDescriptorCollection.Count == 0) 
                { 
                    foreach (Band band in value) 
                    { 
                        this.BandDescriptorCollection.Add(band.Descriptor); 
                    } 
                } 
  
                foreach (Band band in value) 
                {
                    this.BandDescriptorCollection.Select(band.Descriptor);
                }
            } 
        }

        /// <summary>
        /// Gets or sets a collection of the channel descriptors to select from.
        /// </summary>
        [Editor(typeof(SingleSelectableItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(BandChannelDescriptorCollectionConverter))]
        [LocalizedCategory("StringServiceActivityServiceCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("StringChannelsLockChannelsDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringChannelLockChannelsDescription", typeof(Properties.Resources))]
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), RefreshProperties(RefreshProperties.All)]
        public BandChannelDescriptorCollection BandChannelDescriptorCollection
        {
            get 
            {
                // Reading BandDescriptorCollection inside this getter first refreshes the bands,
                // so the channels always follow the current band. The channel list is refilled
                // only when the selected band changes, and it is emptied when either the
                // technology or the band is unselected.
                BandChannelDescriptorCollection result = (BandChannelDescriptorCollection)this.GetValue(BandChannelDescriptorCollectionProperty);
                if (result != null)
                {
                    if (this.Technologies.SelectedItem != null && this.BandDescriptorCollection.SelectedItem != null)
                    {
                        if (this.m_previouslySelectedBandDescriptor != this.BandDescriptorCollection.SelectedItem)
                        {
                            // UpdateBandChannelsCollection clears and refills the same collection
                            // object that is stored in the property, so the list instance stays
                            // the same across refreshes.
                            UpdateBandChannelsCollection(this.Technologies.SelectedItem, this.BandDescriptorCollection.SelectedItem, result);
                            this.m_previouslySelectedBandDescriptor = this.BandDescriptorCollection.SelectedItem;
                        }
                    }
                    else
                    {
                        result.Clear();
                    }
                }
                
                return result; 
            }
            set { this.SetValue(BandChannelDescriptorCollectionProperty, value); }
        }

        /// <summary> 
        /// Gets the selected channels, this is determined by the collection of selected bands. 
        /// </summary> 
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BandChannelCollection SelectedBandChannels 
        { 
            get 
            { 
                // Each selected channel descriptor is resolved against the bands returned by
                // SelectedBands, so a channel whose band is not selected is left out.
                return GetBandChannelCollection(this.BandChannelDescriptorCollection.SelectedItems, this.SelectedBands); 
            } 
  
            set 
            { 
                // Follows the same pattern as the SelectedBands setter: it seeds an empty list
                // with the given descriptors, then selects each one.
                if (this.BandChannelDescriptorCollection.Count == 0) 
                { 
                    foreach (BandChannel channel in value) 
                    { 
                        this.BandChannelDescriptorCollection.Add(channel.Descriptor); 
                    } 
                } 

                foreach (BandChannel channel in value) 
                { 
                    this.BandChannelDescriptorCollection.Select(channel.Descriptor); 
                } 
            } 
        }

        /// <summary>
        /// Gets or sets the CellLockCells.
        /// </summary>
        [Editor(typeof(SingleSelectableItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedCategory("StringServiceActivityServiceCategory", typeof(Properties.Resources))]
        [LocalizedDisplayName("StringCellLockCellsDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringCellLockCellsDisplayDescription", typeof(Properties.Resources))]
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(CellLockSelectedCellConvertor))]
        public SelectableNumberCollection CellLockCells
        {
            get { return (SelectableNumberCollection)this.GetValue(CellLockCellsProperty); }
            set { this.SetValue(CellLockCellsProperty, value); }
        }

        /// <summary>
        /// Gets or sets the selected cell.
        /// </summary>
         [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), RefreshProperties(RefreshProperties.All)]
         public int SelectedCell
         {
             get 
             {
                 // The getter reads the selected number from CellLockCells into the backing field.
                 // When nothing is selected, the last stored value is returned, which is -1 on a
                 // new instance.
                 if (this.CellLockCells != null && this.CellLockCells.SelectedItem != null)
                 {                     
                     this.selectedCell = this.CellLockCells.SelectedItem.Item;                    
                 }
                 return this.selectedCell;
             }

             set
             {
                 this.selectedCell = value;
                 // Adds the value when the list is empty, so that SingleSelect has a matching
                 // entry. This happens when the cell is restored before the technology has filled
                 // the list.
                 if (this.CellLockCells.Count == 0)
                 {
                     this.CellLockCells.Add(this.selectedCell);
                 }

                 if (this.CellLockCells != null)
                 {
                     // A value of -1 clears any selection; any other value becomes the only
                     // selected number.
                     if (this.selectedCell != -1)
                     {
                         this.CellLockCells.SingleSelect(this.selectedCell);
                     }
                     else
                     {
                         this.CellLockCells.UnselectAll();
                     }
                 }
             }
         }

        /// <summary>
        /// This is the serialized form of the activity's choice. The four individual properties are
        /// hidden from the designer serializer, so this bundle carries the selection.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public CellLockSelectedItems SelectedItems
        {
            get
            {
                // Each part is read through its getter, so building the bundle runs the same list
                // refreshes the designer triggers.
                CellLockSelectedItems selection = new CellLockSelectedItems(
                    this.SelectedTechnology,
                    this.SelectedBands,
                    this.SelectedBandChannels,
                    this.SelectedCell);
                return selection;
            }
            set
            {
                // The order matters. Setting the technology first lets the band setter read a
                // refreshed band list, and the bands come before the channels for the same reason.
                // The cell comes last because the band refresh replaces CellLockCells, which would
                // discard a cell restored earlier.
                this.SelectedTechnology = value.SelectedTechnology;
                this.SelectedBands = value.SelectedBands;
                this.SelectedBandChannels = value.SelectedBandChannels;
                this.SelectedCell = value.SelectedCell;
            }
        }
 
        /// <summary> 
        /// Returns the Func used to execute the functionality of this activity.  This will be called asynchronously. 
        /// </summary> 
        /// <param name="addition">The addition interface used in the task processing.</param> 
        /// <returns>The Func to be executed.</returns> 
        protected override Func<bool> OnGetExecuteHandler(ICellLock addition) 
        { 
            // Clears the shared tracker when a run's execute handler is created, so compensation
            // from an earlier run does not suppress compensation in this one.
            CellLockCompensationTracker.Clear();
            return () =>
            {
                // The lambda reads BandChannelDescriptorCollection and SelectedCell when it runs,
                // not when it is created, so it sees the selections as they are at execution time.
                List<LockInformation> lockInformationCollection = new List<LockInformation>();

                // Unlock entire network
                IEnumerable<Technology> capabilities = addition.Capabilities;
                // Starts with one Off entry for every technology the device reports, with empty
                // range and cell selections.
                foreach (Technology capability in capabilities)
                {
                    lockInformationCollection.Add(new LockInformation(CellSelectionType.Off,
                                                                      capability.Descriptor,
                                                                      new CellRangeSelection[0],
                                                                      new CellSelection[0],
                                                                      false));
                }
                // Lock specified bands
                IEnumerable<IGrouping<TechnologyDescriptor, SelectableItem<BandChannelDescriptor>>> collections = 
                    from SelectableItem<BandChannelDescriptor> bd in 
                    this.BandChannelDescriptorCollection.SelectedItems
                    group bd by bd.Item.TechnologyDescriptor;
         
                // For each technology among the selected channels, builds one CellSelection per
                // channel, all carrying the single SelectedCell. For example, two selected WCDMA
                // channels and cell 37 give two selections, each with the value 37 cast to ushort.
                foreach (IGrouping<TechnologyDescriptor, SelectableItem<BandChannelDescriptor>> collection in collections)
                {
                    List<CellSelection> selections = new List<CellSelection>();
                    foreach (SelectableItem<BandChannelDescriptor> bd in collection)
                    {
                        BandChannel tc = new BandChannel(bd.Item);
                        
                        CellSelection selection = new CellSelection(tc.Descriptor, new ushort[]{(ushort)this.SelectedCell});
                        selections.Add(selection);
                    }

                    // Replaces that technology's Off entry. Only the first entry whose Technology
                    // equals the group key is removed. The break is needed because continuing a
                    // foreach over a list after removing from it would throw.
                    foreach (LockInformation le in lockInformationCollection)
                    {
                        if (le.Technology == collection.Key)
                        {                            
                            lockInformationCollection.Remove(le);
                            break;
                        }
                    }

                    // Lock the specified network
                    lockInformationCollection.Add(new LockInformation(CellSelectionType.Allow,
                                                                      collection.Key,
                                                                      new CellRangeSelection[0],
                                                                      selections,
                                                                      false));
                }
                // The whole list goes to the device in one Lock call, and its return value is the
                // handler's result.
                bool result = addition.Lock(lockInformationCollection);

                return result;
            };               
        }
 
        /// <summary> 
        /// Returns the Func used to compensate the functionality of this activity.  This will be called asynchronously. 
        /// </summary> 
        /// <param name="addition">The addition interface used in the task processing.</param> 
        /// <returns>The Func to be compensated.</returns> 
        protected override Func<bool> OnGetCompensationHandler(ICellLock addition)
        {
            bool result;
            // When a successful compensation unlock is already recorded for this provider label,
            // no handler is returned, so repeated compensations for the same label do not send the
            // unlock again.
            if (CellLockCompensationTracker.TryGetValue(this.ServiceProviderLabel, out result))
            {
                if (result)
                {
                    return null;
                }
            }
            
            return () =>
                {
                    // Builds the same Off-for-every-capability list as the first half of the
                    // execute handler, with no Allow entries, which turns off locking on all
                    // technologies.
                    List<LockInformation> lockInformationCollection = new List<LockInformation>();

                    IEnumerable<Technology> capabilities = addition.Capabilities;
                    foreach (Technology capability in capabilities)
                    {
                        lockInformationCollection.Add(new LockInformation(CellSelectionType.Off,
                                                                          capability.Descriptor,
                                                                          new CellRangeSelection[0],
                                                                          new CellSelection[0],
                                                                          false));
                    }
                    bool b = addition.Lock(lockInformationCollection);
                    // Success is recorded only when Lock returns true, so a failed unlock leaves
                    // later compensation requests for this label able to try again. TryAdd keeps
                    // an existing entry unchanged.
                    if (b)
                    {
                        CellLockCompensationTracker.TryAdd(this.ServiceProviderLabel, true);
                    }
                    return b;
                }; 
        } 
 
        /// <summary> 
        /// Inidcates if a device reboot is required or not. 
        /// </summary> 
        /// <param name="addition">A reference to the addition for access to the required properties.</param> 
        /// <returns>True if a reboot is required, otherwise returns false.</returns> 
        protected override bool OnCheckReboot(ICellLock addition)
        {
            // Uses the addition's IsDeviceRebooted flag directly as the reboot answer.
            return addition.IsDeviceRebooted;
        }

        /// <summary>
        /// Returns the ActivityItem to be persisted to the database.
        /// </summary>
        /// <param name="filters">The filters to attach to this activity.</param>
        /// <param name="categories">The categories to attach to this activity.</param>
        /// <returns>The activity item to be persisted to the database.</returns>
        protected override ActivityItem OnCreateActivityItem(
            IEnumerable<ActivityFilter> filters,
            IEnumerable<ActivityCategory> categories,
            IEnumerable<Domain.ServiceControl.ActivityItemLabel> labels)
        {
            // Passes this concrete type to the generic helper, so the stored item is created for
            // CellLockActivity with the given filters, categories and labels.
            return this.CreateActivityItem<CellLockActivity>(filters, categories, labels);
        }

        private static BandCollection GetBandCollection(BandDescriptorCollection bdc, TechnologyDescriptor td)
        {
            // Only entries found in the technology's own band list are returned; selected
            // descriptors with no matching band are skipped.
            BandCollection selectedBands = new BandCollection();

            foreach (SelectableItem<BandDescriptor> item in bdc.SelectedItems)
            {
                // The technology is looked up again for each item, and td is expected to resolve
                // to a technology whenever any item is selected.
                Technology technology = Technology.AllTechnologies.Find(td);
                Band band = technology.Bands.Find(item.Item);

                if (band != null)
                {
                    selectedBands.Add(band);
                }
            }

            return selectedBands;
        }

        private static BandChannelCollection GetBandChannelCollection(BandChannelDescriptorCollection bcdc, BandCollection bc)
        {
            // The outcome for each descriptor depends on the order of the bands: the first band
            // that holds it supplies the channel. A paired band is searched in its downlink
            // channels and then its additional downlink channels; any other band is searched in
            // its channels and then its additional channels.
            BandChannelCollection selectedBandChannels = new BandChannelCollection();

            foreach (SelectableItem<BandChannelDescriptor> item in bcdc)
            {
                foreach (Band band in bc)
                {
                    PairedBand pairedBand = band as PairedBand;
                    BandChannel channel = null;

                    if (pairedBand != null)
                    {
                        channel = pairedBand.DownlinkChannels.Find(item.Item);
                        if (channel == null)
                        {
                            channel = pairedBand.AdditionalDownlinkChannels.Find(item.Item);
                        }
                    }     
                    else
                    {
                        channel = band.Channels.Find(item.Item);
                        if (channel == null)
                        {
                            channel = band.AdditionalChannels.Find(item.Item);
                        }
                    }

                    if (channel != null)
                    {
                        selectedBandChannels.Add(channel);
                        // Stops searching the other bands once a match is found, so each
                        // descriptor adds at most one channel.
                        break;
                    }
                }
            }

            return selectedBandChannels;
        }

        private static void UpdateBandCollection(Technology technology, BandDescriptorCollection bdc)
        {
            // Clear out the old ones
            bdc.Clear();
            // The band list is refilled with every band the technology defines. None of them is
            // selected afterwards, so a new band has to be chosen.
            bdc.Add(technology.Bands);
        }
 
        private static void UpdateBandChannelsCollection(TechnologyDescriptor technologyDescriptor, BandDescriptor bandDescriptor, BandChannelDescriptorCollection bcdc)
        {
            // Nothing changes when either descriptor is null. When the band is not found, the list
            // is still cleared and stays empty.
            if (technologyDescriptor != null && bandDescriptor != null)
            {
                Technology technology = Technology.AllTechnologies.Find(technologyDescriptor);
                Band band = technology.Bands.Find(bandDescriptor);
                bcdc.Clear();

                if (band != null)
                {
                    // Channels are added in a fixed order: the plain channels, then, for a paired
                    // band, its downlink and additional downlink channels, and finally the
                    // additional channels.
                    bcdc.Add(band.Channels);

                    PairedBand pairedBand = band as PairedBand;

                    if (pairedBand != null)
                    {
                        bcdc.Add(pairedBand.DownlinkChannels);
                        bcdc.Add(pairedBand.AdditionalDownlinkChannels);
                    }

                    bcdc.Add(band.AdditionalChannels);
                }
            }            
        }

        private static SelectableNumberCollection UpdateCellsCollection(Technology technology)
        {
            // Fills the list for GSM, WCDMA or LTE with every integer between that technology's
            // inclusive bounds. For example, LTE yields the 503 numbers 0 through 502, while any
            // other technology yields an empty list.
            var cellCollection = new SelectableNumberCollection();
            if (technology.Descriptor == Gsm.TechnologyDescriptor)
            {
                for (int i = MinScramblingCodeGsm; i <= MaxScrambingCodeGsm; i++)
                {
                    cellCollection.Add(i);
                }
            }
            else if (technology.Descriptor == Wcdma.TechnologyDescriptor)
            {
                for (int i = MinScramblingCodeWcdma; i <= MaxScramblingCodeWcdma; i++)
                {
                    cellCollection.Add(i);
                }
            }
            else if (technology.Descriptor == Lte.TechnologyDescriptor)
            {
                for (int i = MinPhysicalCellIdentity; i <= MaxPhysicalCellIdentity; i++)
                {
                    cellCollection.Add(i);
                }
            }
            return cellCollection;
        }

        /// <summary>
        /// Runs before any instance exists, so the dependency property fields and the tracker are
        /// ready when the instance constructor reads the properties and clears the tracker.
        /// </summary>
        static CellLockActivity()
        {
            TechnologiesProperty = DependencyProperty.Register(TechnologiesPropertyName, typeof(TechnologyDescriptorCollection), typeof(CellLockActivity));
            BandDescriptorCollectionProperty = DependencyProperty.Register(BandDescriptorCollectionPropertyName, typeof(BandDescriptorCollection), typeof(CellLockActivity));
            BandChannelDescriptorCollectionProperty = DependencyProperty.Register(BandChannelDescriptorCollectionPropertyName, typeof(BandChannelDescriptorCollection), typeof(CellLockActivity));
            CellLockCellsProperty = DependencyProperty.Register(CellLockCellsPropertyName, typeof(SelectableNumberCollection), typeof(CellLockActivity));
            CellLockCompensationTracker = new ConcurrentDictionary<string, bool>();
        } 
    }
}
