/*
 * Two settings classes each keep one control's user-scoped values in a keyed property store, and
 * they translate those values to and from CommonControl messages. UpdatePropertyWithValuesFromUe
 * copies values out of a confirm message. GetCommonControlToUeItem builds a Set message from the
 * stored values. IsEqualBrowsableValues compares the store with a received message. The
 * DefaultOrModified flag is shared state across all three: setting a value property switches it to
 * NotDefault, while AllDefault makes those properties read-only in the grid and limits outgoing
 * messages to a default marker.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;

namespace NORRIRA.Equipment.MIVOTO.Settings

{
    #region GsmAdjacentScanSettings
    #region gsm_adjacent_scan_settings.acxh

    #region Using Directives
    using System;
    using System.Configuration;
    using System.ComponentModel;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.MIVOTO.TVP.Enums;
    using NORRIRA.Equipment.MIVOTO.TVP.CommonControl.Enums;
    using NORRIRA.Equipment.MIVOTO.TVP.CommonControl;
    using NORRIRA.Equipment.MIVOTO.Properties
    ;

    #endregion

    /// <summary>
    /// GsmAdjacentScanSettings
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [CategoryGridCategory("GsmAdjacentScanSettingsName", typeof(CommonControlResources))]
    public class GsmAdjacentScanSettings : CommonControlSettingsBase
    {

        #region Constructors
        /// <summary>
        /// Anonymous constructor for Settings-classes
        /// </summary>
        public GsmAdjacentScanSettings(string instanceIdentity)
            : base(GASFunctionId.AdjacentScanControl, instanceIdentity)
        {
        }

        /// <summary>
        /// Deserialization constructor; it only hands the serialization data to the base class, so
        /// stored values are restored there.
        /// </summary>
        protected GsmAdjacentScanSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        #endregion
        #region Properties

        /// <summary>
        /// Activate the Modified propeties
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedDisplayName("DefaultOrModifiedName", typeof(CommonControlResources))]
        [LocalizedCategory("GsmAdjacentScanSettingsName", typeof(CommonControlResources))]
        [LocalizedDescription("DefaultOrModifiedDescription", typeof(CommonControlResources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public override DefaultSetting DefaultOrModified
        {
            // Values live in the base settings store under a string key, so the getter and setter
            // keys must stay identical.
            get { return (DefaultSetting)this["DefaultOrModified"]; }
            set { this["DefaultOrModified"] = value; }
        }

        /// <summary>
        /// The ReadOnlyDependency attribute makes this read-only in the property grid while
        /// DefaultOrModified equals AllDefault.
        /// </summary>
        [NotifyParentProperty(true)]
        [UserScopedSetting()]
        [Browsable(true)]
        [LocalizedDescription("GsmAdjacentScanAdjacentScanChannelsDescription", typeof(CommonControlResources))]
        [LocalizedDisplayName("GsmAdjacentScanAdjacentScanChannelsName", typeof(CommonControlResources))]
        [LocalizedCategory("GsmAdjacentScanSettingsName", typeof(CommonControlResources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [ReadOnlyDependency("DefaultOrModified", DefaultSetting.AllDefault, typeof(EqualityDependencyEvaluator))]
        public GsmAdjacentScanChannel AdjacentScanChannels
        {
            get { return (GsmAdjacentScanChannel)this["AdjacentScanChannels"]; }
            set
            {
                // Any write, including one made while loading from the UE, marks the settings
                // NotDefault before the value is stored.
                DefaultOrModified = DefaultSetting.NotDefault;
                this["AdjacentScanChannels"] = value;
            }
        }
        
        /// <summary>
        /// Hidden from the grid and settable only inside this class, so it changes only when a
        /// confirm message is loaded.
        /// </summary>
        [Browsable(false)]
        [UserScopedSetting()]
        public GsmAdjacentScanModes Capability
        {
            get { return (GsmAdjacentScanModes)this["Capability"]; }
            private set { this["Capability"] = value; }
        }

        #endregion //Properties
        #region Methods
        /// <summary>
        /// Updates the current MIVOTO-settings with a list of CommonControlCommandConfirm values
        /// </summary>
        public override bool UpdatePropertyWithValuesFromUe(CommonControl cmnCtrl)
        {
            // A null message or an unsuccessful result returns false and leaves every stored value
            // untouched.
            if (cmnCtrl != null)
            {
                GsmAdjacentScan adjacentScan = new GsmAdjacentScan(cmnCtrl);

                if (adjacentScan.Result == OperationResult.SuccessfulOperation)
                {
                    // The UE's values are adopted only while nothing has been modified; otherwise
                    // user edits are kept and only Capability is refreshed.
                    if (DefaultOrModified == DefaultSetting.AllDefault)
                    {
                        AdjacentScanChannels = adjacentScan.AdjacentScanChannels;
                        Capability = adjacentScan.Capability;
                        // Must run after the channels assignment, because that setter forces
                        // NotDefault; this line restores the default state the UE reported.
                        DefaultOrModified = adjacentScan.Default;
                    }
                    else
                    {
                        // Capability is not user-editable, so it is taken from the UE even when
                        // other values were modified.
                        Capability = adjacentScan.Capability;
                    }

                    // True means the message was valid and successful, not that any user-visible
                    // value changed.
                    return true;
                }
            }
            return false;
        }

        [Browsable(false)]
        public override CommonControl GetCommonControlToUeItem(MivotoPlatformVersion mivotoPlatformVersion)
        {
             // In the AllDefault state only the default marker is sent; otherwise the masked
             // capability and the channel value are sent.
             GsmAdjacentScan gsmAdjacentScan = new GsmAdjacentScan(OperationType.Set);
            if (DefaultOrModified == DefaultSetting.AllDefault)
            {
                gsmAdjacentScan.AddDefaultIE(DefaultSetting.AllDefault);
            }
            else
            {
                // The mask keeps only bits 0x01 and 0x04 of Capability; for example, a stored byte
                // of 0x07 is sent as 0x05, and 0x02 is sent as 0x00.
                gsmAdjacentScan.AddCurrentIE((GsmAdjacentScanModes)((byte)Capability & 0x05));
                gsmAdjacentScan.AddAdjacentScanChannelIE(AdjacentScanChannels);
            }
            return gsmAdjacentScan;
        }
        /// <summary>
        /// Returns false for a null message or differing default flags; when both sides are
        /// AllDefault, the flags alone decide and the channel values are not compared.
        /// </summary>
        public override bool IsEqualBrowsableValues(CommonControl cmnCtrl)
        {
            bool areValuesEqual = false;
            if (cmnCtrl != null)
            {
                GsmAdjacentScan gsmAdjacentScanCc = new GsmAdjacentScan(cmnCtrl);
                areValuesEqual = DefaultOrModified == gsmAdjacentScanCc.Default;
                // Channels are compared only when both sides are NotDefault.
                if (areValuesEqual && gsmAdjacentScanCc.Default == DefaultSetting.NotDefault)
                {
                    areValuesEqual = gsmAdjacentScanCc.AdjacentScanChannels == AdjacentScanChannels && gsmAdjacentScanCc.Default == DefaultOrModified;
                }
            }
            return areValuesEqual;
        }
        #endregion //Methods
    }
    #endregion

    #endregion GsmAdjacentScanSettings

    #region GsmCellBarSettings
    #region gsm_ce_bar_settings.acxh

    /// <summary>
    /// GsmCellBarSettings
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [CategoryGridCategory("GsmCellBarSettingsName", typeof(CommonControlResources))]
    public class GsmCellBarSettings : CommonControlSettingsBase
    {

        #region Constructors
        /// <summary>
        /// Anonymous constructor for Settings-classes
        /// </summary>
        public GsmCellBarSettings(string instanceIdentity)
            : base(GASFunctionId.CellBarControl, instanceIdentity)
        {
        }

        /// <summary>
        /// Deserialization constructor delegating entirely to the base class.
        /// </summary>
        protected GsmCellBarSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        #endregion
        #region Properties

        /// <summary>
        /// Activate the Modified propeties
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedDisplayName("DefaultOrModifiedName", typeof(CommonControlResources))]
        [LocalizedCategory("GsmCellBarSettingsName", typeof(CommonControlResources))]
        [LocalizedDescription("DefaultOrModifiedDescription", typeof(CommonControlResources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public override DefaultSetting DefaultOrModified
        {
            get { return (DefaultSetting)this["DefaultOrModified"]; }
            set { this["DefaultOrModified"] = value; }
        }

        /// <summary>
        /// Editable in the grid only when DefaultOrModified is not AllDefault, and writing it marks
        /// the settings NotDefault.
        /// </summary>
        [UserScopedSetting()]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDisplayName("GsmCellBarModeName", typeof(CommonControlResources))]
        [LocalizedDescription("GsmCellBarDescription", typeof(CommonControlResources))]
        [LocalizedCategory("GsmCellBarSettingsName", typeof(CommonControlResources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [ReadOnlyDependency("DefaultOrModified", DefaultSetting.AllDefault, typeof(EqualityDependencyEvaluator))]
        public GsmCellBarMode CellBarMode
        {
            get { return (GsmCellBarMode)this["CellBarMode"]; }
            set 
            {
                DefaultOrModified = DefaultSetting.NotDefault;
                this["CellBarMode"] = value; 
            }
        }

        #endregion //Properties
        #region Methods
        /// <summary>
        /// Updates the current MIVOTO-settings with a list of CommonControlCommandConfirm values
        /// </summary>
        public override bool UpdatePropertyWithValuesFromUe(CommonControl cmnCtrl)
        {
            bool retVal = false;
            if (cmnCtrl != null)
            {
                GsmCellBar gsmCellBar = new GsmCellBar(cmnCtrl);
                if (gsmCellBar.Result == OperationResult.SuccessfulOperation)
                {
                    retVal = true;
                    // The result is already true here, so once the user has modified settings the
                    // method returns without copying anything from the UE.
                    if (DefaultOrModified != DefaultSetting.AllDefault)
                        return retVal;

                    CellBarMode = gsmCellBar.CellBarMode;

                    // Runs after the CellBarMode assignment, which forces NotDefault, so the UE's
                    // reported default state overwrites that.
                    DefaultOrModified = gsmCellBar.Default;
                }
            }
            return retVal;
        }

        [Browsable(false)]
        public override CommonControl GetCommonControlToUeItem(MivotoPlatformVersion mivotoPlatformVersion)
        {
            GsmCellBar gsmCellBar = new GsmCellBar(OperationType.Set);
            // AllDefault sends only the default marker and returns early; any other state sends
            // the stored cell bar mode.
            if (DefaultOrModified == DefaultSetting.AllDefault)
            {
                gsmCellBar.AddDefaultIE(DefaultSetting.AllDefault);
                return gsmCellBar;
            }
            gsmCellBar.AddCellBarModeIE(CellBarMode);
            return gsmCellBar;
        }

        public override bool IsEqualBrowsableValues(CommonControl cmnCtrl)
        {
            bool retVal = false;
            if (cmnCtrl != null)
            {
                GsmCellBar gsmCellBarCC = new GsmCellBar(cmnCtrl);
                // The default flags must match, and the mode is compared only when both sides are
                // NotDefault, as in the adjacent scan comparison.
                retVal = gsmCellBarCC.Default == DefaultOrModified;
                if (retVal && gsmCellBarCC.Default == DefaultSetting.NotDefault)
                {
                    retVal = gsmCellBarCC.CellBarMode == CellBarMode && gsmCellBarCC.Default == DefaultOrModified;
                }
            }
            return retVal;
        }
        #endregion //Methods
    }
    #endregion
    #endregion //GsmCellBarSettings
}
