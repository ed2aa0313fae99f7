/*
 * Holds user-scoped settings for GSM transmit power limits on the 850, 900, 1800 and 1900 bands,
 * and converts them to and from the common control exchanged with the UE. A response from the UE
 * goes through UpdatePropertyWithValuesFromUe, which sets the DefaultOrModified state, per-band
 * presence flags and dBm collections. GetCommonControlToUeItem turns those values back into a Set
 * request, and IsEqualBrowsableValues compares them with a given common control. All values live
 * in the settings base indexer under the property names, so the HasTxPower flags must be filled
 * before the band collections are sent or compared.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.Properties;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings
{
    /// <summary>
    /// Ties the TxPowerLimitControl function id to four band collections, each gated by a
    /// HasTxPower flag that records whether the UE reported that band.
    /// </summary>
    [CLSCompliant(false)]
    [CategoryGridCategory("GsmTxPowerLimitSettingsName", typeof(CommonControlResources))]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [Serializable]
    public class GsmTxPowerLimitSettings : CommonControlSettingsBase
    {
        /// <summary>
        /// Creates a new instance of the GsmTxPowerLimitSettings class.
        /// </summary>
        /// <param name="instanceIdentity">Identity of the instance for the settings object.</param>
        public GsmTxPowerLimitSettings(string instanceIdentity)
            : base(GASFunctionId.TxPowerLimitControl, instanceIdentity)
        {
        }

        #region Properties

        #region Browsable properties

        // Do not assign SettingsSerializeAs.SerializeAsString here since that will not serialize a "collected settings" that is 
        // not the settings currently being displayed in the Property Grid.
        [NORRIRA.Configuration.LocalizedCategory("GsmTxPowerLimitSettingsName", typeof(CommonControlResources)), TypeConverter(typeof(EnumDescriptionConverter))]
        [RefreshProperties(RefreshProperties.All), NotifyParentProperty(true), Browsable(true)]
        [UserScopedSetting]
        [LocalizedDisplayName("DefaultOrModifiedName", typeof(CommonControlResources)), LocalizedDescription("DefaultOrModifiedDescription", typeof(CommonControlResources))]
        public override DefaultSetting DefaultOrModified
        {
            // Reads the boxed value stored under the property name; the cast assumes the stored
            // value is a DefaultSetting.
            get { return (DefaultSetting)this["DefaultOrModified"]; }
            set { this["DefaultOrModified"] = value; }
        }

        /// <summary>
        /// The visibility dependency names DefaultOrModified against AllDefault and HasTxPower850
        /// against false, so this band's display follows both the default state and whether the UE
        /// reported the band.
        /// </summary>
        [LocalizedDisplayName("GsmTxPowerLimitTxPower850Name", typeof(CommonControlResources)), LocalizedDescription("GsmTxPowerLimitTxPower850Description", typeof(CommonControlResources))]
        [NORRIRA.Configuration.LocalizedCategory("GsmTxPowerLimitSettingsName", typeof(CommonControlResources)), NotifyParentProperty(true)]
        [VisibilityDependency("DefaultOrModified", DefaultSetting.AllDefault, typeof(EqualityDependencyEvaluator), "HasTxPower850", false, typeof(EqualityDependencyEvaluator))]
        [UserScopedSetting]
        [Editor(typeof(SingleSelectableItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        public SelectableComparableItemCollection<int> TxPower850
                {
            get
            {
                return (SelectableComparableItemCollection<int>)this["TxPower850"];
            }
            set
            {
                // Any assignment marks the settings as NotDefault before storing, including the
                // assignments made by UpdatePropertyWithValuesFromUe, so copying UE values in also
                // changes DefaultOrModified.
                DefaultOrModified = DefaultSetting.NotDefault;
                this["TxPower850"] = value;
            }
        }

        [NORRIRA.Configuration.LocalizedCategory("GsmTxPowerLimitSettingsName", typeof(CommonControlResources)), NotifyParentProperty(true)]
        [LocalizedDisplayName("GsmTxPowerLimitTxPower900Name", typeof(CommonControlResources)), LocalizedDescription("GsmTxPowerLimitTxPower900Description", typeof(CommonControlResources))]
        [VisibilityDependency("DefaultOrModified", DefaultSetting.AllDefault, typeof(EqualityDependencyEvaluator), "HasTxPower900", false, typeof(EqualityDependencyEvaluator))]
        [Editor(typeof(SingleSelectableItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [UserScopedSetting]
        [Browsable(true)]
        public SelectableComparableItemCollection<int> TxPower900
        {
            get
            {
                return (SelectableComparableItemCollection<int>)this["TxPower900"];
            }
            set
            {
                // As with the 850 band, writing the collection switches DefaultOrModified to
                // NotDefault first.
                DefaultOrModified = DefaultSetting.NotDefault;
                this["TxPower900"] = value;
            }
        }

        [LocalizedCategory("GsmTxPowerLimitSettingsName", typeof(CommonControlResources))]
        [LocalizedDisplayName("GsmTxPowerLimitTxPower1800Name", typeof(CommonControlResources)), LocalizedDescription("GsmTxPowerLimitTxPower1800Description", typeof(CommonControlResources))]
        [VisibilityDependency("DefaultOrModified", DefaultSetting.AllDefault, typeof(EqualityDependencyEvaluator), "HasTxPower1800", false, typeof(EqualityDependencyEvaluator))]
        [UserScopedSetting, Editor(typeof(SingleSelectableItemEditor), typeof(System.Drawing.Design.UITypeEditor)), NotifyParentProperty(true), Browsable(true)]
        public SelectableComparableItemCollection<int> TxPower1800
        {
            get
            {
                return (SelectableComparableItemCollection<int>)this["TxPower1800"];
            }
            set
            {
                // As with the other bands, writing the collection switches DefaultOrModified to
                // NotDefault first.
                DefaultOrModified = DefaultSetting.NotDefault;
                this["TxPower1800"] = value;
            }
        }

        [LocalizedCategory("GsmTxPowerLimitSettingsName", typeof(CommonControlResources))]
        [NotifyParentProperty(true)]
        [Editor(typeof(SingleSelectableItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [VisibilityDependency("DefaultOrModified", DefaultSetting.AllDefault, typeof(EqualityDependencyEvaluator), "HasTxPower1900", false, typeof(EqualityDependencyEvaluator))]
        [UserScopedSetting]
        [LocalizedDisplayName("GsmTxPowerLimitTxPower1900Name", typeof(CommonControlResources)), LocalizedDescription("GsmTxPowerLimitTxPower1900Description", typeof(CommonControlResources))]
        [Browsable(true)]
        public SelectableComparableItemCollection<int> TxPower1900
        {
            get
            {
                return (SelectableComparableItemCollection<int>)this["TxPower1900"];
            }
            set
            {
                // As with the other bands, writing the collection switches DefaultOrModified to
                // NotDefault first.
                DefaultOrModified = DefaultSetting.NotDefault;
                this["TxPower1900"] = value;
            }
        }
        #endregion

        #region Non-Browsable properties
        /// <summary>
        /// The presence flags have private setters and are written only by
        /// UpdatePropertyWithValuesFromUe; they decide which bands GetCommonControlToUeItem sends
        /// and which IsEqualBrowsableValues compares.
        /// </summary>
        [Browsable(false)]
        [UserScopedSetting]
        public bool HasTxPower850
        {
            get
            {
                return (bool)this["HasTxPower850"];
            }
            private set
            {
                this["HasTxPower850"] = value;
            }
        }

        [Browsable(false)]
        [UserScopedSetting]
        public bool HasTxPower900
        {
            get
            {
                return (bool)this["HasTxPower900"];
            }
            private set
            {
                this["HasTxPower900"] = value;
            }
        }

        [Browsable(false)]
        [UserScopedSetting]
        public bool HasTxPower1800
        {
            get
            {
                return (bool)this["HasTxPower1800"];
            }
            private set
            {
                this["HasTxPower1800"] = value;
            }
        }

        [Browsable(false)]
        [UserScopedSetting]
        public bool HasTxPower1900
        {
            get
            {
                return (bool)this["HasTxPower1900"];
            }
            private set
            {
                this["HasTxPower1900"] = value;
            }
        }
        #endregion
        #endregion  // Properties

        #region Public methods

        /// <summary>
        /// Updates the properties in this class with values from the specified common control response
        /// </summary>
        /// <param name="cc">The common control response with updated settings</param>
        public override bool UpdatePropertyWithValuesFromUe(CommonControl cc)
        {
            // Stays false for a null control or any result other than Completed, leaving every
            // stored value unchanged.
            bool updated = false;
            if (cc != null)
            {
                GsmTxPowerLimit txPowerLimit = new GsmTxPowerLimit(cc);

                // Only a completed response is applied; any other result returns false without
                // touching the settings.
                if (txPowerLimit.Result == GsmTxPowerLimit.ResultIEI.Completed)
                {
                    updated = true;
                    // When the settings are not AllDefault, the default state and band presence
                    // are taken from the response before any band values are copied.
                    if (DefaultOrModified != DefaultSetting.AllDefault)
                    {
                        // This value does not always survive the method: each band collection
                        // assigned below also sets DefaultOrModified to NotDefault. For example, a
                        // response with Default set and the 900 IE present ends with NotDefault.
                        DefaultOrModified = txPowerLimit.Default;
                        // Each flag is true only if the response carries that band's IE; the
                        // checks below rely on these flags being set first.
                        HasTxPower850 = txPowerLimit.IsIeiPresent(GsmTxPowerLimitIEI.PowerLevelLimit850);
                        HasTxPower900 = txPowerLimit.IsIeiPresent(GsmTxPowerLimitIEI.PowerLevelLimit900);
                        HasTxPower1800 = txPowerLimit.IsIeiPresent(GsmTxPowerLimitIEI.PowerLevelLimit1800);
                        HasTxPower1900 = txPowerLimit.IsIeiPresent(GsmTxPowerLimitIEI.PowerLevelLimit1900);

                        // Bands the response did not carry keep their previous collections, and
                        // only their flag is cleared.
                        if (HasTxPower850)
                        {
                            TxPower850 = txPowerLimit.GetDbmCollection(GsmTxPowerLimitIEI.PowerLevelLimit850);
                        }
                        if (HasTxPower900)
                        {
                            TxPower900 = txPowerLimit.GetDbmCollection(GsmTxPowerLimitIEI.PowerLevelLimit900);
                        }
                        if (HasTxPower1800)
                        {
                            TxPower1800 = txPowerLimit.GetDbmCollection(GsmTxPowerLimitIEI.PowerLevelLimit1800);
                        }
                        if (HasTxPower1900)
                        {
                            TxPower1900 = txPowerLimit.GetDbmCollection(GsmTxPowerLimitIEI.PowerLevelLimit1900);
                        }
                    }
                    else
                    {
                        // In the AllDefault case, all four collections are copied whether or not
                        // their IEs are present, and the Has flags are left as they were. Each
                        // assignment passes through a setter that sets DefaultOrModified to
                        // NotDefault.
                        TxPower850 = txPowerLimit.GetDbmCollection(GsmTxPowerLimitIEI.PowerLevelLimit850);
                        TxPower900 = txPowerLimit.GetDbmCollection(GsmTxPowerLimitIEI.PowerLevelLimit900);
                        TxPower1800 = txPowerLimit.GetDbmCollection(GsmTxPowerLimitIEI.PowerLevelLimit1800);
                        TxPower1900 = txPowerLimit.GetDbmCollection(GsmTxPowerLimitIEI.PowerLevelLimit1900);
                    }
                }
            }
            return updated;
        }

        /// <summary>
        /// Gets the settings in the form of a common control to send to the UE
        /// </summary>
        /// <returns>The settings in the form of a common control to send to the UE</returns>
        [Browsable(false)]
        public override CommonControl GetCommonControlToUeItem(EmpPlatformVersion empPlatformVersion)
        {
            // Builds a Set request. Its contents depend only on DefaultOrModified, the Has flags
            // and the current selections.
            GsmTxPowerLimit txPowerLimit = new GsmTxPowerLimit(OperationType.Set);

            // When AllDefault, only the default IE is added, and no band values are sent even if
            // selections exist.
            if (DefaultOrModified == DefaultSetting.AllDefault)
            {
                // All options in common control have to be default and overrule any other settings
                txPowerLimit.AddDefaultIE(DefaultSetting.AllDefault);
            }
            else
            {
                if (HasTxPower850)
                {
                    // A band is sent only when exactly one value is selected. With zero or two
                    // selected dBm values, the band's IE is left out and nothing is reported.
                    if (TxPower850.SelectedItems.Count == 1)
                    {
                        // SelectedItems is read by enumeration, and the loop stops after its
                        // single element, which supplies the dBm value for the IE.
                        foreach (SelectableItem<int> item in TxPower850.SelectedItems)
                        {
                            txPowerLimit.AddPowerLevelLimit850IE(item.Item);
                            break;
                        }
                    }
                }

                if (HasTxPower900)
                {
                    // Same rule as the 850 band: exactly one selection, otherwise the IE is
                    // omitted.
                    if (TxPower900.SelectedItems.Count == 1)
                    {
                        foreach (SelectableItem<int> item in TxPower900.SelectedItems)
                        {
                            txPowerLimit.AddPowerLevelLimit900IE(item.Item);
                            break;
                        }
                    }
                }

                if (HasTxPower1800)
                {
                    // Same rule as the 850 band: exactly one selection, otherwise the IE is
                    // omitted.
                    if (TxPower1800.SelectedItems.Count == 1)
                    {
                        foreach (SelectableItem<int> item in TxPower1800.SelectedItems)
                        {
                            txPowerLimit.AddPowerLevelLimit1800IE(item.Item);
                            break;
                        }
                    }
                }

                if (HasTxPower1900)
                {
                    // Same rule as the 850 band: exactly one selection, otherwise the IE is
                    // omitted.
                    if (TxPower1900.SelectedItems.Count == 1)
                    {
                        foreach (SelectableItem<int> item in TxPower1900.SelectedItems)
                        {
                            txPowerLimit.AddPowerLevelLimit1900IE(item.Item);
                            break;
                        }
                    }
                }
            }
            // May hold no band IEs at all if no enabled band has exactly one selection.
            return txPowerLimit;
        }

        /// <summary>
        /// Checks if the items that can be configured from the graphical user interface has the same values for the specified common control as in this settings object.
        /// </summary>
        /// <param name="cc">Reference object common control to check against</param>
        /// <returns>True if the opional IEs are equal between the two objects.</returns>
        public override bool IsEqualBrowsableValues(CommonControl cc)
        {
            // A null control compares as not equal.
            bool test = false;
            if (cc != null)
            {
                GsmTxPowerLimit txPowerLimit = new GsmTxPowerLimit(cc);
                // The default states must match first; a mismatch ends the check as false.
                test = txPowerLimit.Default == DefaultOrModified;

                // Collections are compared only when both sides are NotDefault. If both are
                // AllDefault, matching states alone give true.
                if (test &&
                    txPowerLimit.Default == DefaultSetting.NotDefault)
                {
                    // Bands whose Has flag is false are skipped, so values for bands the UE never
                    // reported cannot make the result false.
                    if (HasTxPower850)
                    {
                        SelectableComparableItemCollection<int> items = txPowerLimit.GetDbmCollection(GsmTxPowerLimitIEI.PowerLevelLimit850);
                        // Uses &= so every enabled band is still evaluated. The result is true
                        // only if all of them match, for example 850 equal and 1800 different
                        // gives false.
                        test &= items.AreEqualTo(TxPower850);
                    }
                    if (HasTxPower900)
                    {
                        SelectableComparableItemCollection<int> items = txPowerLimit.GetDbmCollection(GsmTxPowerLimitIEI.PowerLevelLimit900);
                        test &= items.AreEqualTo(TxPower900);
                    }
                    if (HasTxPower1800)
                    {
                        SelectableComparableItemCollection<int> items = txPowerLimit.GetDbmCollection(GsmTxPowerLimitIEI.PowerLevelLimit1800);
                        test &= items.AreEqualTo(TxPower1800);
                    }
                    if (HasTxPower1900)
                    {
                        SelectableComparableItemCollection<int> items = txPowerLimit.GetDbmCollection(GsmTxPowerLimitIEI.PowerLevelLimit1900);
                        test &= items.AreEqualTo(TxPower1900);
                    }
                }
            }
            // True only when the default states agree and, for NotDefault, every flagged band's
            // collection matches.
            return test;
        }

        #endregion // Public methods

        #region Implementation of ISerializable
        /// <summary>
        /// Creates a new instance of the GsmTxPowerLimitSettings class.
        /// </summary>
        protected GsmTxPowerLimitSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        #endregion // Implementation of ISerializable
    }
}
