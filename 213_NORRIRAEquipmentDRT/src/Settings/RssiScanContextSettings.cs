/*
 * Holds the user-scoped RSSI scan context settings: a hidden scan mode, a logging mode and a
 * bandwidth list, each stored through the base indexer under its property name. The bandwidth
 * setter carries the previous selection over to the new list by matching item strings, and selects
 * the first item when the list is not empty but nothing is selected. OnCreateSet copies the
 * bandwidth options into a new set, and OnReset clears the selection, resets the base, then
 * assigns the list again so the setter picks the default.
 */
using System;
using System.Configuration;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Drawing.Design;

using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;

using NORRIRA.Equipment.DRT.Business;
using NORRIRA.Equipment.DRT.Enum;
using NORRIRA.Equipment.DRT.Properties;

namespace NORRIRA.Equipment.DRT.Settings
{
    using Resources = NORRIRA.Equipment.DRT.Properties.Resources;

    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public partial class RssiScanContextSettings : ContextSettingsSet
    {
        #region Construction
        public RssiScanContextSettings(String instanceIdentity)
            : base(instanceIdentity)
        {
        }

        public override String ToString()
        {
            return Resources.RssiScanSettingsDisplayName;
        }
        #endregion

        #region ContextSettingsSet Members

        #region ScanMode
        /// <summary>
        /// Browsable(false) hides this from the property grid, but as a user-scoped setting it is
        /// still stored.
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringScanModeDisplayName", typeof(Resources))]
        [LocalizedDescription("StringScanModeDescription", typeof(Resources))]
        public ScanModeOptions ScanMode
        {
            get
            {
                return (ScanModeOptions)this["ScanMode"];
            }
            set
            {
                this["ScanMode"] = value;
            }
        }
        #endregion

        #region LoggingMode
        /// <summary>
        /// The converter shows the enum's descriptions instead of its raw names.
        /// </summary>
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringLoggingModeDisplayName", typeof(Resources))]
        [LocalizedDescription("StringLoggingModeDescription", typeof(Resources))]
        [Browsable(true)]
        public LoggingModeOptions LoggingMode
        {
            get
            {
                return (LoggingModeOptions)this["LoggingMode"];
            }
            set
            {
                this["LoggingMode"] = value;
            }
        }
        #endregion

        #region BandwidthList
        [UserScopedSetting]
        [Editor(typeof(SingleSelectableItemEditor), typeof(UITypeEditor))]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringBandwidthDisplayName", typeof(Resources))]
        [LocalizedDescription("StringBandwidthListDescription", typeof(Resources))]
        [Browsable(true)]
        [SelectedItemValidator]
        public BandwidthCollection BandwidthList
        {
            get
            {
                return (BandwidthCollection)this["BandwidthList"];
            }

            // Example: the stored list has "B" selected and the new list holds "A", "B" and "C",
            // so "B" is selected in the new list; had nothing been selected, "A" would be.
            set
            {
                // Reads the currently stored list, so this must happen before the new value is
                // stored.
                foreach (SelectableItem<String> selectedItem in BandwidthList.SelectedItems)
                {
                    foreach (SelectableItem<String> newItem in value)
                    {
                        // Items match by string value, not by object.
                        if (selectedItem.Item == newItem.Item) value.Select(newItem);
                    }
                }
                
                // Ensures a non-empty list always ends up with one selection; an empty list is
                // stored unchanged.
                if(value.Count > 0 && value.SelectedItems.Count == 0) value[0].Selected = true;
                this["BandwidthList"] = value;
            }
        }
        #endregion

        /// <summary>
        /// The items are new objects made from the strings, and their selection is decided by the
        /// new set's own setter, which compares against that set's stored list rather than this
        /// one.
        /// </summary>
        public override ContextSettingsSet OnCreateSet(String identity)
        {
            RssiScanContextSettings newSettings = new RssiScanContextSettings(identity);

            BandwidthCollection bandwidthList = new BandwidthCollection();
            foreach (SelectableItem<String> selectedItem in this.BandwidthList)
            {
                SelectableItem<String> newItem = new SelectableItem<String>(selectedItem.Item);
                bandwidthList.Add(newItem);
            }
            newSettings.BandwidthList = bandwidthList; 

            return newSettings;
        }
        #endregion

        #region ISerializable Members
        /// <summary>
        /// Deserialization constructor; all state is restored by the base class.
        /// </summary>
        protected RssiScanContextSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        /// <summary>
        /// The list reference is taken before the base reset; assigning it again afterwards makes
        /// the setter select the first item unless the value stored after the reset still has
        /// selected items with matching names.
        /// </summary>
        protected override void OnReset()
        {
            BandwidthCollection bandwidthList = this.BandwidthList;
            bandwidthList.UnselectAll();

            base.OnReset();

            this.BandwidthList = bandwidthList;
        }
    }
}
