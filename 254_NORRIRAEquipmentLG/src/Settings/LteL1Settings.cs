/*
 * Holds a set of per-user settings that each choose a typed value for one entry in a log mask.
 * Every property reads and writes its value through the base class's string-keyed indexer, so the
 * base store is the only state and this class keeps no fields of its own. The attributes on each
 * property place all of them under one localized category in a property grid, with a shared editor
 * and converter. Loading and saving go through the provider named on the class. Binary
 * serialization goes through the protected constructor and GetObjectData, which both hand the work
 * to the base. Category reports L1 and is hidden from the grid.
 */
using System;
using System.ComponentModel;
using System.Configuration;

namespace NORRIRA.Equipment.LG.Settings
{
    /// <summary>
    /// Serializable allows binary serialization of the class; it works together with the protected
    /// serialization constructor and GetObjectData below. SettingsProvider sends loading and saving
    /// of every setting in this class through the named provider type instead of the default one.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(NORRIRA.Configuration.PersistentSettingsProvider))]
    public class LteL1Settings : LogMaskCategorySettings
    {
        #region Constructors

        /// <summary>
        /// The parameterless constructor gives serializers and designers a way to create an
        /// instance; it adds nothing to what the base constructor sets up.
        /// </summary>
        public LteL1Settings()
        {
        }

        /// <summary>
        /// The identity string goes to the base constructor unchanged, and this class does nothing
        /// more with it. Two instances built with different identities can therefore be told apart
        /// only by the base.
        /// </summary>
        public LteL1Settings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        #endregion Constructors

        /// <summary>
        /// Any code that formats this object as text, such as a grid cell or a log line, gets an
        /// empty string instead of the type name.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }

        /// <summary>
        /// Each setting below repeats this pattern. The description and display name come from
        /// resource keys in Properties.Resources, so the visible text changes with the resource
        /// file and not the code. Browsable(true) shows the property in a property grid.
        /// UserScopedSetting stores it per user. The category key groups every setting here under
        /// one heading. The editor and converter types control how the grid edits the value and
        /// shows it as text.
        /// </summary>
        [NORRIRA.Configuration.LocalizedDescription("CellInformationL1Description", typeof(Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("CellInformationL1Name", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [UserScopedSetting]
        [NORRIRA.Configuration.LocalizedCategory("LteL1Category", typeof(Properties.Resources))]
        [System.ComponentModel.Editor(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(NORRIRA.Configuration.BoolDescriptionConverter))]
        public CellInformationL1 CellInformationL1
        {
            // The getter casts the object stored under the key to the property type. A stored
            // value of any other type makes the cast throw rather than return a default.
            get
            {
                return (CellInformationL1)this["CellInformationL1"];
            }
            set
            {
                // The key string has to match the one the getter reads. If only one of the two is
                // changed, values written here will never be read back.
                this["CellInformationL1"] = value;
            }
        }

        /// <summary>
        /// This uses the same attribute set as the settings around it. The only differences are the
        /// resource keys for its name and description and the key it is stored under.
        /// </summary>
        [NORRIRA.Configuration.LocalizedDescription("ChannelInformationDescription", typeof(Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("ChannelInformationName", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.Configuration.UserScopedSetting]
        [NORRIRA.Configuration.LocalizedCategory("LteL1Category", typeof(Properties.Resources))]
        [System.ComponentModel.Editor(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(NORRIRA.Configuration.BoolDescriptionConverter))]
        public ChannelInformation ChannelInformation
        {
            get
            {
                // The value is unboxed from the shared store under a key with the same text as the
                // property name. Keep the two in step when renaming.
                return (ChannelInformation)this["ChannelInformation"];
            }
            set
            {
                this["ChannelInformation"] = value;
            }
        }

        /// <summary>
        /// Like the other settings, this one is shown under the LteL1Category heading and edited
        /// with the same editor and converter.
        /// </summary>
        [NORRIRA.Configuration.LocalizedDescription("CqiInformationDescription", typeof(Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("CqiInformationName", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.Configuration.UserScopedSetting]
        [NORRIRA.Configuration.LocalizedCategory("LteL1Category", typeof(Properties.Resources))]
        [System.ComponentModel.Editor(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(NORRIRA.Configuration.BoolDescriptionConverter))]
        public CqiInformation CqiInformation
        {
            get
            {
                // The read fails with a cast exception if another setting or a deserialized store
                // put a value of another type under this key.
                return (CqiInformation)this["CqiInformation"];
            }
            set
            {
                this["CqiInformation"] = value;
            }
        }

        /// <summary>
        /// This property is stored under its own key in the base store, so setting it leaves every
        /// other setting in this class unchanged.
        /// </summary>
        [NORRIRA.Configuration.LocalizedDescription("PathProfileInformationDescription", typeof(Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("PathProfileInformationName", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.Configuration.UserScopedSetting]
        [NORRIRA.Configuration.LocalizedCategory("LteL1Category", typeof(Properties.Resources))]
        [System.ComponentModel.Editor(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(NORRIRA.Configuration.BoolDescriptionConverter))]
        public PathProfileInformation PathProfileInformation
        {
            get
            {
                // The getter does no caching, so each read goes back to the base indexer and
                // reflects the latest write or reload.
                return (PathProfileInformation)this["PathProfileInformation"];
            }

            set
            {
                // Writing replaces any earlier value under this key. Whether the change lasts
                // depends on the base store and the provider named on the class, not on this
                // setter.
                this["PathProfileInformation"] = value;
            }
        }

        /// <summary>
        /// This follows the same pattern, with resource keys derived from the property name. A
        /// missing resource key affects only the text shown for this entry, not the stored value.
        /// </summary>
        [NORRIRA.Configuration.LocalizedDescription("ServingCellSignalQualityInformationDescription", typeof(Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("ServingCellSignalQualityInformationName", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.Configuration.UserScopedSetting]
        [NORRIRA.Configuration.LocalizedCategory("LteL1Category", typeof(Properties.Resources))]
        [System.ComponentModel.Editor(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(NORRIRA.Configuration.BoolDescriptionConverter))]
        public ServingCellSignalQualityInformation ServingCellSignalQualityInformation
        {
            get
            {
                // The long key string must match the setter's key exactly, character for
                // character, because the indexer is looked up by string.
                return (ServingCellSignalQualityInformation)this["ServingCellSignalQualityInformation"];
            }
            set
            {
                this["ServingCellSignalQualityInformation"] = value;
            }
        }

        /// <summary>
        /// The display name and description for this setting come from the CfiInformationName and
        /// CfiInformationDescription resources.
        /// </summary>
        [NORRIRA.Configuration.LocalizedDescription("CfiInformationDescription", typeof(Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("CfiInformationName", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.Configuration.UserScopedSetting]
        [NORRIRA.Configuration.LocalizedCategory("LteL1Category", typeof(Properties.Resources))]
        [System.ComponentModel.Editor(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(NORRIRA.Configuration.BoolDescriptionConverter))]
        public CfiInformation CfiInformation
        {
            get
            {
                // This reads the same shared store as every other getter here. The cast is the
                // only conversion applied.
                return (CfiInformation)this["CfiInformation"];
            }
            set
            {
                this["CfiInformation"] = value;
            }
        }

        /// <summary>
        /// This shares the grid category, editor and converter with its neighbours, so it appears
        /// and behaves in the grid like every other toggle in the group.
        /// </summary>
        [NORRIRA.Configuration.LocalizedDescription("DlAckDetectionRateDescription", typeof(Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("DlAckDetectionRateName", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.Configuration.UserScopedSetting]
        [NORRIRA.Configuration.LocalizedCategory("LteL1Category", typeof(Properties.Resources))]
        [System.ComponentModel.Editor(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(NORRIRA.Configuration.BoolDescriptionConverter))]
        public DlAckDetectionRate DlAckDetectionRate
        {
            get
            {
                // If nothing valid is stored under this key, the value returned depends entirely
                // on what the base indexer yields, since this getter adds no fallback.
                return (DlAckDetectionRate)this["DlAckDetectionRate"];
            }
            set
            {
                this["DlAckDetectionRate"] = value;
            }
        }

        /// <summary>
        /// The attribute order differs in no meaningful way from the other settings. The framework
        /// reads the attributes by type, not by position.
        /// </summary>
        [NORRIRA.Configuration.LocalizedDescription("RachInformationDescription", typeof(Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("RachInformationName", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.Configuration.UserScopedSetting]
        [NORRIRA.Configuration.LocalizedCategory("LteL1Category", typeof(Properties.Resources))]
        [System.ComponentModel.Editor(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(NORRIRA.Configuration.BoolDescriptionConverter))]
        public RachInformation RachInformation
        {
            get
            {
                // The getter and setter use the same literal key, so the value round-trips without
                // any mapping.
                return (RachInformation)this["RachInformation"];
            }
            set
            {
                this["RachInformation"] = value;
            }
        }

        /// <summary>
        /// This is another per-user entry under LteL1Category. Its resource keys follow the
        /// property name plus Name or Description.
        /// </summary>
        [NORRIRA.Configuration.LocalizedDescription("TaInformationDescription", typeof(Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("TaInformationName", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.Configuration.UserScopedSetting]
        [NORRIRA.Configuration.LocalizedCategory("LteL1Category", typeof(Properties.Resources))]
        [System.ComponentModel.Editor(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(NORRIRA.Configuration.BoolDescriptionConverter))]
        public TaInformation TaInformation
        {
            get
            {
                // The cast to the property type happens on every read. There is no validation of
                // the value's range here.
                return (TaInformation)this["TaInformation"];
            }
            set
            {
                this["TaInformation"] = value;
            }
        }

        /// <summary>
        /// The grid shows this setting through BoolDescriptionConverter, the same converter used
        /// for every setting in this class.
        /// </summary>
        [NORRIRA.Configuration.LocalizedDescription("TxPowerInformationDescription", typeof(Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("TxPowerInformationName", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.Configuration.UserScopedSetting]
        [NORRIRA.Configuration.LocalizedCategory("LteL1Category", typeof(Properties.Resources))]
        [System.ComponentModel.Editor(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(NORRIRA.Configuration.BoolDescriptionConverter))]
        public TxPowerInformation TxPowerInformation
        {
            get
            {
                // The value comes straight from the base indexer under this property's own key.
                return (TxPowerInformation)this["TxPowerInformation"];
            }
            set
            {
                this["TxPowerInformation"] = value;
            }
        }

        /// <summary>
        /// The R1 suffix is part of the key, the type name and both resource keys alike. All four
        /// must stay in agreement.
        /// </summary>
        [NORRIRA.Configuration.LocalizedDescription("UlTransmissionModesUciR1Description", typeof(Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("UlTransmissionModesUciR1Name", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.Configuration.UserScopedSetting]
        [NORRIRA.Configuration.LocalizedCategory("LteL1Category", typeof(Properties.Resources))]
        [System.ComponentModel.Editor(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(NORRIRA.Configuration.BoolDescriptionConverter))]
        public UlTransmissionModesUciR1 UlTransmissionModesUciR1
        {
            get
            {
                // Reading returns the boxed value cast back to the property type. An incompatible
                // stored value raises an exception.
                return (UlTransmissionModesUciR1)this["UlTransmissionModesUciR1"];
            }
            set
            {
                this["UlTransmissionModesUciR1"] = value;
            }
        }

        /// <summary>
        /// This follows the same pattern. Adding a similar setting means copying the whole
        /// attribute block and changing the resource keys, the type and the indexer key together.
        /// </summary>
        [NORRIRA.Configuration.LocalizedDescription("PdschPhyThroughputDescription", typeof(Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("PdschPhyThroughputName", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.Configuration.UserScopedSetting]
        [NORRIRA.Configuration.LocalizedCategory("LteL1Category", typeof(Properties.Resources))]
        [System.ComponentModel.Editor(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(NORRIRA.Configuration.BoolDescriptionConverter))]
        public PdschPhyThroughput PdschPhyThroughput
        {
            get
            {
                // Each access goes through the base indexer, so reads see values loaded by the
                // provider as well as values written through the setter.
                return (PdschPhyThroughput)this["PdschPhyThroughput"];
            }
            set
            {
                this["PdschPhyThroughput"] = value;
            }
        }

        /// <summary>
        /// This is stored separately from the PbchBler setting below, even though the two share the
        /// same attribute set.
        /// </summary>
        [NORRIRA.Configuration.LocalizedDescription("PdschBlerDescription", typeof(Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("PdschBlerName", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.Configuration.UserScopedSetting]
        [NORRIRA.Configuration.LocalizedCategory("LteL1Category", typeof(Properties.Resources))]
        [System.ComponentModel.Editor(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(NORRIRA.Configuration.BoolDescriptionConverter))]
        public PdschBler PdschBler
        {
            get
            {
                // The key text matches the property name, following the convention used throughout
                // this class.
                return (PdschBler)this["PdschBler"];
            }
            set
            {
                this["PdschBler"] = value;
            }
        }

        /// <summary>
        /// The grid's display name and description come from the PbchBlerName and
        /// PbchBlerDescription resources.
        /// </summary>
        [NORRIRA.Configuration.LocalizedDescription("PbchBlerDescription", typeof(Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("PbchBlerName", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.Configuration.UserScopedSetting]
        [NORRIRA.Configuration.LocalizedCategory("LteL1Category", typeof(Properties.Resources))]
        [System.ComponentModel.Editor(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(NORRIRA.Configuration.BoolDescriptionConverter))]
        public PbchBler PbchBler
        {
            get
            {
                // Reading casts the stored object. Nothing here guards against a missing or
                // mistyped entry.
                return (PbchBler)this["PbchBler"];
            }
            set
            {
                this["PbchBler"] = value;
            }
        }

        /// <summary>
        /// The long identifier is used unchanged as the type name, the indexer key and the stem of
        /// both resource keys.
        /// </summary>
        [NORRIRA.Configuration.LocalizedDescription("DlGrantUlAckNackStatusImprovedDescription", typeof(Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("DlGrantUlAckNackStatusImprovedName", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.Configuration.UserScopedSetting]
        [NORRIRA.Configuration.LocalizedCategory("LteL1Category", typeof(Properties.Resources))]
        [System.ComponentModel.Editor(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(NORRIRA.Configuration.BoolDescriptionConverter))]
        public DlGrantUlAckNackStatusImproved DlGrantUlAckNackStatusImproved
        {
            get
            {
                // Both accessors use the same key, so edits made in the grid are read back here
                // unchanged.
                return (DlGrantUlAckNackStatusImproved)this["DlGrantUlAckNackStatusImproved"];
            }
            set
            {
                this["DlGrantUlAckNackStatusImproved"] = value;
            }
        }

        /// <summary>
        /// This is one more per-user toggle in the LteL1Category group, with its own resource keys.
        /// </summary>
        [NORRIRA.Configuration.LocalizedDescription("CommonDlGrantEventPdcchStatusDescription", typeof(Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("CommonDlGrantEventPdcchStatusName", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.Configuration.UserScopedSetting]
        [NORRIRA.Configuration.LocalizedCategory("LteL1Category", typeof(Properties.Resources))]
        [System.ComponentModel.Editor(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(NORRIRA.Configuration.BoolDescriptionConverter))]
        public CommonDlGrantEventPdcchStatus CommonDlGrantEventPdcchStatus
        {
            get
            {
                // The returned value comes only from the base store. This class adds no default of
                // its own for it.
                return (CommonDlGrantEventPdcchStatus)this["CommonDlGrantEventPdcchStatus"];
            }
            set
            {
                this["CommonDlGrantEventPdcchStatus"] = value;
            }
        }

        /// <summary>
        /// The uplink counterpart of PdschPhyThroughput. It has the same attributes but is stored
        /// under a separate key.
        /// </summary>
        [NORRIRA.Configuration.LocalizedDescription("PuschPhyThroughputDescription", typeof(Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("PuschPhyThroughputName", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.Configuration.UserScopedSetting]
        [NORRIRA.Configuration.LocalizedCategory("LteL1Category", typeof(Properties.Resources))]
        [System.ComponentModel.Editor(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(NORRIRA.Configuration.BoolDescriptionConverter))]
        public PuschPhyThroughput PuschPhyThroughput
        {
            get
            {
                // Like the other getters, this reads through the shared indexer and casts to the
                // property type.
                return (PuschPhyThroughput)this["PuschPhyThroughput"];
            }
            set
            {
                this["PuschPhyThroughput"] = value;
            }
        }

        /// <summary>
        /// The R1 suffix appears in the type, the key and both resource names here as well.
        /// Renaming has to cover all of them.
        /// </summary>
        [NORRIRA.Configuration.LocalizedDescription("UlSchedulingStatusR1Description", typeof(Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("UlSchedulingStatusR1Name", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.Configuration.UserScopedSetting]
        [NORRIRA.Configuration.LocalizedCategory("LteL1Category", typeof(Properties.Resources))]
        [System.ComponentModel.Editor(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(NORRIRA.Configuration.BoolDescriptionConverter))]
        public UlSchedulingStatusR1 UlSchedulingStatusR1
        {
            get
            {
                // An incompatible stored value makes this cast throw instead of returning a
                // default.
                return (UlSchedulingStatusR1)this["UlSchedulingStatusR1"];
            }
            set
            {
                this["UlSchedulingStatusR1"] = value;
            }
        }

        /// <summary>
        /// This shares the editor and converter with the other settings, so the grid presents it in
        /// the same way.
        /// </summary>
        [NORRIRA.Configuration.LocalizedDescription("UlGrantDlAckNackStatusR1Description", typeof(Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("UlGrantDlAckNackStatusR1Name", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.Configuration.UserScopedSetting]
        [NORRIRA.Configuration.LocalizedCategory("LteL1Category", typeof(Properties.Resources))]
        [System.ComponentModel.Editor(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(NORRIRA.Configuration.BoolDescriptionConverter))]
        public UlGrantDlAckNackStatusR1 UlGrantDlAckNackStatusR1
        {
            get
            {
                // The indexer key must match the setter's key for the value to persist and reload
                // correctly.
                return (UlGrantDlAckNackStatusR1)this["UlGrantDlAckNackStatusR1"];
            }
            set
            {
                this["UlGrantDlAckNackStatusR1"] = value;
            }
        }

        /// <summary>
        /// This is the last setting in the group and uses the same attribute block as all the
        /// others.
        /// </summary>
        [NORRIRA.Configuration.LocalizedDescription("L1StatusInformationDescription", typeof(Properties.Resources))]
        [NORRIRA.Configuration.LocalizedDisplayName("L1StatusInformationName", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        [System.Configuration.UserScopedSetting]
        [NORRIRA.Configuration.LocalizedCategory("LteL1Category", typeof(Properties.Resources))]
        [System.ComponentModel.Editor(typeof(NORRIRA.Configuration.BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter(typeof(NORRIRA.Configuration.BoolDescriptionConverter))]
        public L1StatusInformation L1StatusInformation
        {
            get
            {
                // The getter returns whatever the base store holds under this key, cast to the
                // property type.
                return (L1StatusInformation)this["L1StatusInformation"];
            }
            set
            {
                this["L1StatusInformation"] = value;
            }
        }

        #region Constructors for .NET serialization

        /// <summary>
        /// The base constructor restores the stored state from info first. After that, the method
        /// returns at once unless IsCrossDomainSerialize reports a cross-domain context. Only in
        /// that case is a null info checked for, which raises ArgumentNullException. Nothing
        /// further is read from info here, because every setting value lives in the base store.
        /// </summary>
        protected LteL1Settings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            if (!IsCrossDomainSerialize(context))
            {
                return;
            }
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }
        }

        /// <summary>
        /// The LinkDemand requires the immediate caller to hold the SerializationFormatter
        /// permission. The method only hands off to the base, because this class adds no data
        /// beyond what the base indexer already holds.
        /// </summary>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
        #endregion Constructors for .NET serialization

        /// <summary>
        /// Browsable(false) keeps this property out of the property grid, so users never see or
        /// edit it. It always reports L1 for every instance of this class.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        protected override Category Category
        {
            get { return Category.L1; }
        }
    }
}
