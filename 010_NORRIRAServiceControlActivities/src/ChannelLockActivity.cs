/*
 * Configures a cell-lock workflow step that restricts a device to user-chosen channels on GSM,
 * WCDMA and LTE, and can undo that restriction. The designer edits the Channels collection, whose
 * SelectedCells are persisted and exposed as SelectedChannels. At run time the execute handler
 * turns that selection into one lock entry per device technology and passes the list to the
 * ICellLock addition's Lock call. The compensation handler sends an all-Off list instead, and a
 * static tracker keyed by ServiceProviderLabel records a successful undo so that later
 * compensation requests for that label get no handler. The tracker is emptied whenever an instance
 * is built or an execute handler is requested.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using System.Linq;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Runtime;
using NORRIRA.ServiceModel.Resources;
using Resources = NORRIRA.ServiceControl.Activities.Properties.Resources;

namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// A activity for cell lock.
    /// </summary>
    [ActivityValidator(typeof(ChannelLockActivityValidator))]
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesControlCon.png")]
    public class ChannelLockActivity : AdditionActivity<ICellLock>
    {
        #region Constants

        /// <summary>
        /// The names of Channels.
        /// </summary>
        public const string ChannelsPropertyName = "Channels";

        #endregion

        #region Dependency Properties

        /// <summary>
        /// Weill dependency property of Channels.
        /// </summary>
        public static DependencyProperty ChannelsProperty = DependencyProperty.Register(
            ChannelsPropertyName, 
            typeof(CellLockTechnologyCollection), 
            typeof(ChannelLockActivity), 
            new PropertyMetadata(DependencyPropertyOptions.Metadata));

        #endregion

        #region Private members

        /// <summary>
        /// Whether the lock technology has been compensated.
        /// </summary>
        private static readonly ConcurrentDictionary<string, bool> ChannelLockCompensationTracker = new ConcurrentDictionary<string, bool>();

        #endregion

        #region Construct

        /// <summary>
        /// Initializes a new instance of the <see cref="ChannelLockActivity" /> class.
        /// </summary>
        public ChannelLockActivity()
        {
            // Builds the collection only when no value is stored yet, offering just GSM, WCDMA and
            // LTE from Technology.AllTechnologies as lockable technologies.
            if (Channels == null)
            {
                Channels = new CellLockTechnologyCollection(
                    from t in Technology.AllTechnologies
                    where t.Identity == Gsm.TechnologyIdentity
                    || t.Identity == Wcdma.TechnologyIdentity
                    || t.Identity == Lte.TechnologyIdentity
                    select new CellLockTechnology(t));
            }

            Description = Resources.StringChannelLockDescription;

            // The tracker is static and shared by every instance, so this clears compensation
            // records for all service provider labels, not just this activity's.
            ChannelLockCompensationTracker.Clear();
        }

        #endregion

        #region Properties

        /// <summary>
        /// A new Name is built from the same fixed resource key on each read.
        /// </summary>
        public override Name DisplayName => new Name("ChannelLockName");
        
        /// <summary>
        /// Gets the technologies with their lockable channels.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(CellLockTechnologyCollectionConverter))]
        [Editor(typeof(CustomTypeDescriptorHelper.Editor), typeof(UITypeEditor))]
        [LocalizedDisplayName("StringChannelsLockChannelsDisplayName", typeof(Resources))]
        [LocalizedCategory("StringServiceActivityServiceCategory", typeof(Resources))]
        [LocalizedDescription("StringChannelLockChannelsDescription", typeof(Resources))]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CellLockTechnologyCollection Channels
        {
            get
            {
                return (CellLockTechnologyCollection)this.GetValue(ChannelsProperty);
            }
            private set
            {
                this.SetValue(ChannelsProperty, value);
            }
        }

        /// <summary>
        /// Only the selection is persisted by the designer, since this property is Visible and
        /// Channels is Hidden; the technology list itself comes from the constructor, and reads and
        /// writes pass straight through to Channels.SelectedCells.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public CellLockCellCollection SelectedChannels
        {
            get
            {
                return this.Channels.SelectedCells;
            }
            set
            {
                this.Channels.SelectedCells = value;
            }
        }

        public override string DisplayDescription
        {
            get
            {
                // For example, one selected channel numbered 10 in a band named B1 gives "10(B1)",
                // while zero or several selections show fixed resource texts instead.
                if (this.SelectedChannels.Count == 0)
                {
                    return Resources.StringChannelLockNoBandSelected;
                }
                else if (this.SelectedChannels.Count == 1)
                {
                    return string.Format(CultureInfo.CurrentUICulture, "{0}({1})", this.SelectedChannels[0].ChannelNumber, this.SelectedChannels[0].BandDescriptor.Name);
                }
                else
                {
                    return Resources.StringChannelLockMultipleChannelsSelected;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Calls by the runtime engine to indicate that the activity should subscribe for event notifications.
        /// </summary>
        /// <param name="addition">The addition instance.</param>
        /// <returns>
        /// The execute handler.
        /// </returns>
        protected override Func<bool> OnGetExecuteHandler(ICellLock addition)
        {
            // Resetting the shared tracker means a compensation after this run sends the unlock
            // again, even if an earlier run for the same label was already compensated.
            ChannelLockCompensationTracker.Clear();
            
            // Delegate for all supported technologies buinding its own lock information.
            return () =>
            {
                var caps = addition.Capabilities;

                // Starts from one Off entry per technology the device reports, so every reported
                // technology gets an entry, and that entry stays Off unless a selected channel
                // replaces it below.
                var lockInformation = caps.Select(tech => new LockInformation(CellSelectionType.Off, tech.Descriptor, Enumerable.Empty<CellRangeSelection>(), Enumerable.Empty<CellSelection>(), false)).ToList();

                // Separted by their descriptors.
                var bandGroups = this.SelectedChannels.Cast<BandChannelDescriptor>().GroupBy(bd => bd.TechnologyDescriptor);

                var codes = new List<ushort>();

                // Channels of same descriptors.
                foreach (var bandGroup in bandGroups)
                {
                    // Get channel collection.
                    var channels = bandGroup.Select(cellDescriptor => new BandChannel(cellDescriptor));

                    // New up locking setting.
                    var cells = channels.Select(channel => new CellSelection(channel.Descriptor, codes)).ToList();

                    // Modify the setting of same technologies.
                    foreach (var li in lockInformation)
                    {
                        // When this technology's Off entry is found it is removed and the loop
                        // stops at once, because continuing to enumerate the list after Remove
                        // would throw; if no entry matches, nothing is removed.
                        if ((Descriptor)li.Technology == (Descriptor)bandGroup.Key)
                        {
                            lockInformation.Remove(li);

                            break;
                        }
                    }

                    // The Allow entry is appended at the end, so replaced technologies move after
                    // the Off ones. For example, with capabilities GSM, WCDMA and LTE and two LTE
                    // channels selected, the list becomes GSM Off, WCDMA Off, then LTE Allow with
                    // two cells. A selected technology the device does not report still gets an
                    // Allow entry here.
                    lockInformation.Add(new LockInformation(CellSelectionType.Allow, bandGroup.Key, Enumerable.Empty<CellRangeSelection>(), cells, false));
                }

                // The delegate reports exactly what the Lock call returns.
                return addition.Lock(lockInformation);
            };
        }

        /// <summary>
        /// Gets handler for activity compensation.
        /// </summary>
        protected override Func<bool> OnGetCompensationHandler(ICellLock addition)
        {
            // A true entry for this label means an earlier compensation already unlocked the
            // device, so no handler is returned.
            bool compensated;

            // No compensation after succeeded.
            if (ChannelLockCompensationTracker.TryGetValue(this.ServiceProviderLabel, out compensated) && compensated)
            {
                return null;
            }

            // Compensation to remove locking setting.
            return () =>
            {
                var caps = addition.Capabilities;

                var lockInformation = caps.Select(tech => new LockInformation(CellSelectionType.Off, tech.Descriptor, Enumerable.Empty<CellRangeSelection>(), Enumerable.Empty<CellSelection>(), false)).ToList();

                // On a failed unlock nothing is recorded, so a later request still gets a handler
                // that tries again.
                if (!addition.Lock(lockInformation))
                {
                    return false;
                }

                // TryAdd leaves an existing entry unchanged, but this code only ever stores true,
                // so the outcome is the same either way.
                ChannelLockCompensationTracker.TryAdd(this.ServiceProviderLabel, true);

                return true;
            };
        }

        /// <summary>
        /// Called by the CheckProviderState when the DeviceRebooted exception is caught. Returns whether to do reboot action.
        /// </summary>
        /// <param name="addition">The addition object.</param>
        /// <returns>
        /// Whether to do reboot action.
        /// </returns>
        protected override bool OnCheckReboot(ICellLock addition)
        {
            return addition.IsDeviceRebooted;
        }

        protected override ActivityItem OnCreateActivityItem(
            IEnumerable<ActivityFilter> filters,
            IEnumerable<ActivityCategory> categories,
            IEnumerable<ActivityItemLabel> labels)
        {
            // Registers this type with the given filters, categories and labels through the base
            // helper.
            return CreateActivityItem<ChannelLockActivity>(filters, categories, labels);
        }

        #endregion
    }
}
