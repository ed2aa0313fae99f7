/*
 * Exposes the Category.PS settings as one typed property per item. Each property reads and writes
 * its value by name through the inherited string indexer, so storage stays in the base class and
 * in the provider named by the SettingsProvider attribute. Every item property carries the same
 * attribute block: localized display name, category and description from Resources, the
 * BoolDescriptionConverter type converter and the BoolToEnumPropertyItemEditor editor. Because
 * they all share the LtePsCategory key, a property grid shows them under one heading. The Category
 * override ties every instance to Category.PS, and the serialization constructor and GetObjectData
 * hand their work to the base, with a null check on info only when serializing across domains.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Configuration;

using NORRIRA.Configuration;
using NORRIRA.Equipment.LG.Properties;

namespace NORRIRA.Equipment.LG.Settings
{
    using Resources = NORRIRA.Equipment.LG.Properties.Resources;

    /// <summary>
    ///     Settings for view Category.PS.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class LtePsSettings : LogMaskCategorySettings
    {
        /// <summary>
        ///     Constructor.
        /// </summary>
        public LtePsSettings()
        {
        }

        /// <summary>
        ///     Constructor for a specific settings instance.
        /// </summary>
        /// <param name="instanceIdentity">Identity of the settings instance.</param>
        public LtePsSettings(string instanceIdentity) : base(instanceIdentity)
        {
        }

        /// <summary>
        ///     Serialization constructor.
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Streaming context.</param>
        protected LtePsSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The base constructor has already run with info and context before this body starts.
            // This guard only takes effect when PersistentSettingsBase.IsCrossDomainSerialize
            // reports a cross-domain context. In any other context this body accepts whatever info
            // it receives.
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                // This check is reached only in the cross-domain case, so a null info in any other
                // context passes through this body without an exception from here.
                if (info == null)
                {
                    // The parameter name is passed as a string literal, so it has to be edited by
                    // hand if the constructor parameter is renamed.
                    throw new ArgumentNullException("info");
                }
            }
        }

        /// <summary>
        ///     <see cref="NORRIRA.Configuration.Settings.GetObjectData"/>
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The class declares no fields of its own, and every item value lives behind the
            // indexer, so the base call is all this override does. The override exists only to
            // carry the SerializationFormatter LinkDemand, which requires the immediate caller to
            // hold that permission.
            base.GetObjectData(info, context);
        }

        /// <summary>
        ///     <see cref="SettingsBase.ToString"/>
        /// </summary>
        /// <returns>Always an empty string.</returns>
        public override string ToString()
        {
            // Any caller that shows this instance through ToString gets an empty string instead of
            // the base text. This holds whatever values the item properties have.
            return string.Empty;
        }

        /// <summary>
        ///     See <see cref="LogMaskSettings.Category"/>.
        /// </summary>
        [Browsable(false)]
        protected override Category Category
        {
            // Returns the same constant for every instance, whatever instanceIdentity was used to
            // build it. Browsable(false) keeps this property out of the property grid, so only the
            // item properties below appear there.
            get { return Category.PS; }
        }

        #region Property Item

        /// <summary>
        ///     <see cref="PdcpUlThroughput"/>
        /// </summary>
        [LocalizedDisplayName("PdcpUlThroughputName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("PdcpUlThroughputDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public PdcpUlThroughput PdcpUlThroughput
        {
            // Each read goes straight to the base indexer, because this class does not cache the
            // value. The literal key must stay the same text as the property name, since every
            // accessor pair here is written that way. Renaming one side without the other makes
            // the property and its stored entry disagree.
            get { return (PdcpUlThroughput)this["PdcpUlThroughput"]; }
            // The typed parameter means writes made through this property always store a
            // PdcpUlThroughput. Any check or change notification on assignment is whatever the
            // base indexer does, because this class adds none.
            set { this["PdcpUlThroughput"] = value; }
        }

        /// <summary>
        ///     <see cref="PdcpDlThroughput"/>
        /// </summary>
        [LocalizedDisplayName("PdcpDlThroughputName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("PdcpDlThroughputDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public PdcpDlThroughput PdcpDlThroughput
        {
            // The cast fails with InvalidCastException if the object stored under this key is of
            // another type. That can only happen through a write by key or through loaded data,
            // never through the typed setter below.
            get { return (PdcpDlThroughput)this["PdcpDlThroughput"]; }
            // Stores under the key "PdcpDlThroughput", the same literal the getter reads. The two
            // accessors must keep identical keys, or a value written here would never be read
            // back.
            set { this["PdcpDlThroughput"] = value; }
        }

        /// <summary>
        ///     <see cref="PdcpUlStatistics2"/>
        /// </summary>
        [LocalizedDisplayName("PdcpUlStatistics2Name", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("PdcpUlStatistics2Description", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public PdcpUlStatistics2 PdcpUlStatistics2
        {
            // The name, category and description text above come from Resources by key. A
            // Resources entry for PdcpUlStatistics2Name and PdcpUlStatistics2Description has to
            // exist for the grid to show localized text.
            get { return (PdcpUlStatistics2)this["PdcpUlStatistics2"]; }
            // Setter and getter share one key, so assigning a value and reading it back goes
            // through the same indexer entry.
            set { this["PdcpUlStatistics2"] = value; }
        }

        /// <summary>
        ///     <see cref="PdcpDlStatistics2"/>
        /// </summary>
        [LocalizedDisplayName("PdcpDlStatistics2Name", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("PdcpDlStatistics2Description", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public PdcpDlStatistics2 PdcpDlStatistics2
        {
            // Like every item here, this property is marked UserScopedSetting, so the settings
            // provider treats its value as a user-scoped setting rather than an application-scoped
            // one.
            get { return (PdcpDlStatistics2)this["PdcpDlStatistics2"]; }
            // The assignment is boxed into the indexer's object slot. Reading it back goes through
            // the unboxing or reference cast in the getter.
            set { this["PdcpDlStatistics2"] = value; }
        }


        /// <summary>
        ///     <see cref="RlcTxStates"/>
        /// </summary>
        [LocalizedDisplayName("RlcTxStatesName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("RlcTxStatesDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public RlcTxStates RlcTxStates
        {
            // In a property grid, the displayed text for this value comes from
            // BoolDescriptionConverter and editing goes through BoolToEnumPropertyItemEditor, as
            // declared in the attributes above.
            get { return (RlcTxStates)this["RlcTxStates"]; }
            // The write goes only to the indexer. Persisting it is left to the base class and its
            // provider, so nothing is saved by this line alone.
            set { this["RlcTxStates"] = value; }
        }

        /// <summary>
        ///     <see cref="RlcRxStates"/>
        /// </summary>
        [LocalizedDisplayName("RlcRxStatesName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("RlcRxStatesDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public RlcRxStates RlcRxStates
        {
            // Reads the entry named "RlcRxStates". To add a new item, copy this whole attribute
            // block and accessor pair, and change the type, key and resource keys together.
            get { return (RlcRxStates)this["RlcRxStates"]; }
            // The key here must match both the getter's key and the property name, because nothing
            // in this class maps one to the other.
            set { this["RlcRxStates"] = value; }
        }


        /// <summary>
        ///     <see cref="RlcTxDataThroughput"/>
        /// </summary>
        [LocalizedDisplayName("RlcTxDataThroughputName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("RlcTxDataThroughputDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public RlcTxDataThroughput RlcTxDataThroughput
        {
            // The getter adds no default and no null handling. Whatever the indexer returns for
            // "RlcTxDataThroughput" is cast and returned as is.
            get { return (RlcTxDataThroughput)this["RlcTxDataThroughput"]; }
            // Writes the typed value under the same literal the getter uses.
            set { this["RlcTxDataThroughput"] = value; }
        }

        /// <summary>
        ///     <see cref="RlcRxDataThroughput"/>
        /// </summary>
        [LocalizedDisplayName("RlcRxDataThroughputName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("RlcRxDataThroughputDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public RlcRxDataThroughput RlcRxDataThroughput
        {
            // LocalizedCategory uses the shared "LtePsCategory" key, so this item is grouped with
            // every other property in the class instead of getting its own heading.
            get { return (RlcRxDataThroughput)this["RlcRxDataThroughput"]; }
            // Assigning through this property cannot store a value of the wrong type, because the
            // parameter is already typed as RlcRxDataThroughput.
            set { this["RlcRxDataThroughput"] = value; }
        }


        /// <summary>
        ///     <see cref="MacState"/>
        /// </summary>
        [LocalizedDisplayName("MacStateName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("MacStateDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public MacState MacState
        {
            // Reads the "MacState" entry. The property type and the key share one name, so a
            // search for the name finds the type, the property, the key and its resource keys
            // together.
            get { return (MacState)this["MacState"]; }
            // This write has no side effects inside this class. Any effect comes from the base
            // indexer.
            set { this["MacState"] = value; }
        }

        /// <summary>
        ///     <see cref="MacDlStatistic"/>
        /// </summary>
        [LocalizedDisplayName("MacDlStatisticName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("MacDlStatisticDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public MacDlStatistic MacDlStatistic
        {
            // The cast target and the key both say MacDlStatistic. Keeping them in step is what
            // lets the typed property stand in for an untyped lookup.
            get { return (MacDlStatistic)this["MacDlStatistic"]; }
            // Writes back under "MacDlStatistic", matching the getter above.
            set { this["MacDlStatistic"] = value; }
        }

        /// <summary>
        ///     <see cref="MacDlPdu"/>
        /// </summary>
        [LocalizedDisplayName("MacDlPduName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("MacDlStatisticDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public MacDlPdu MacDlPdu
        {
            // Reads "MacDlPdu". The attributes above take this item's description from the
            // MacDlStatisticDescription resource key, so the description text and the display name
            // come from differently named entries.
            get { return (MacDlPdu)this["MacDlPdu"]; }
            // The setter key matches the getter key "MacDlPdu", so the round trip for this item
            // uses one indexer entry.
            set { this["MacDlPdu"] = value; }
        }

        /// <summary>
        ///     <see cref="DorbeTraStatistics"/>
        /// </summary>
        [LocalizedDisplayName("DorbeTraStatisticsName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("DorbeTraStatisticsDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public DorbeTraStatistics DorbeTraStatistics
        {
            // Reads "DorbeTraStatistics" from the base indexer and casts it. A value stored under
            // that key with any other type surfaces here as InvalidCastException on read.
            get { return (DorbeTraStatistics)this["DorbeTraStatistics"]; }
            // Stores the typed value under the "DorbeTraStatistics" key.
            set { this["DorbeTraStatistics"] = value; }
        }


        /// <summary>
        ///     <see cref="DorbeTraPdu"/>
        /// </summary>
        [LocalizedDisplayName("DorbeTraPduName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("DorbeTraPduDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public DorbeTraPdu DorbeTraPdu
        {
            // The getter follows the shared pattern: an indexer lookup by literal key, then a cast
            // to the property's own type.
            get { return (DorbeTraPdu)this["DorbeTraPdu"]; }
            // Same key as the getter. Changing one literal without the other breaks the round trip
            // for DorbeTraPdu.
            set { this["DorbeTraPdu"] = value; }
        }

        /// <summary>
        ///     <see cref="MacThroughput"/>
        /// </summary>
        [LocalizedDisplayName("MacThroughputName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("MacThroughputDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public MacThroughput MacThroughput
        {
            // Browsable(true) above puts this item in the property grid, unlike the Category
            // property, which is hidden.
            get { return (MacThroughput)this["MacThroughput"]; }
            // Writes "MacThroughput". No validation happens in this class before the value reaches
            // the indexer.
            set { this["MacThroughput"] = value; }
        }


        /// <summary>
        ///     <see cref="RachReqInfo"/>
        /// </summary>
        [LocalizedDisplayName("RachReqInfoName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("RachReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public RachReqInfo RachReqInfo
        {
            // Reads "RachReqInfo". Its display name, category and description come from Resources
            // keys built from the same name.
            get { return (RachReqInfo)this["RachReqInfo"]; }
            // Stores the assigned value under "RachReqInfo".
            set { this["RachReqInfo"] = value; }
        }

        /// <summary>
        ///     <see cref="RachRspGeneralInfo"/>
        /// </summary>
        [LocalizedDisplayName("RachRspGeneralInfoName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("RachRspGeneralInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public RachRspGeneralInfo RachRspGeneralInfo
        {
            // The indexer key, the property name and the cast type are all the same text, so a
            // rename has to touch all three plus both resource keys.
            get { return (RachRspGeneralInfo)this["RachRspGeneralInfo"]; }
            // Writes back under "RachRspGeneralInfo", so the getter above sees the new value on
            // its next read.
            set { this["RachRspGeneralInfo"] = value; }
        }


        /// <summary>
        ///     <see cref="MacHarqAckNackInfo"/>
        /// </summary>
        [LocalizedDisplayName("MacHarqAckNackInfoName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("MacHarqAckNackInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public MacHarqAckNackInfo MacHarqAckNackInfo
        {
            // Each read repeats the indexer lookup and the cast. Code that reads this item in a
            // loop pays that cost on every pass.
            get { return (MacHarqAckNackInfo)this["MacHarqAckNackInfo"]; }
            // Typed assignment into the "MacHarqAckNackInfo" entry, with the same key as the
            // getter.
            set { this["MacHarqAckNackInfo"] = value; }
        }

        /// <summary>
        ///     <see cref="MacBlerInfo"/>
        /// </summary>
        [LocalizedDisplayName("MacBlerInfoName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("MacBlerInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public MacBlerInfo MacBlerInfo
        {
            // Reads "MacBlerInfo" and casts it to MacBlerInfo.
            get { return (MacBlerInfo)this["MacBlerInfo"]; }
            // The setter writes under the key that the getter reads.
            set { this["MacBlerInfo"] = value; }
        }

        /// <summary>
        ///     <see cref="MacConfigurationInfo"/>
        /// </summary>
        [LocalizedDisplayName("MacConfigurationInfoName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("MacConfigurationInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public MacConfigurationInfo MacConfigurationInfo
        {
            // The cast target is MacConfigurationInfo, the same type the setter accepts, so values
            // written through this property always read back without a cast failure.
            get { return (MacConfigurationInfo)this["MacConfigurationInfo"]; }
            // Stores the value under "MacConfigurationInfo".
            set { this["MacConfigurationInfo"] = value; }
        }


        /// <summary>
        ///     <see cref="EquivalentPlmn"/>
        /// </summary>
        [LocalizedDisplayName("EquivalentPlmnName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("EquivalentPlmnDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public EquivalentPlmn EquivalentPlmn
        {
            // Reads "EquivalentPlmn". This entry is separate from the similarly named
            // EquivalentHplmnList entry below, and each has its own key.
            get { return (EquivalentPlmn)this["EquivalentPlmn"]; }
            // Writes "EquivalentPlmn", matching the getter.
            set { this["EquivalentPlmn"] = value; }
        }

        /// <summary>
        ///     <see cref="ForbiddenPlmnList"/>
        /// </summary>
        [LocalizedDisplayName("ForbiddenPlmnListName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("ForbiddenPlmnListDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public ForbiddenPlmnList ForbiddenPlmnList
        {
            // Reads "ForbiddenPlmnList". ForbiddenPlmnForEpsServiceList below uses a different
            // key, so the two items are stored independently.
            get { return (ForbiddenPlmnList)this["ForbiddenPlmnList"]; }
            // Stores under the same "ForbiddenPlmnList" literal as the getter.
            set { this["ForbiddenPlmnList"] = value; }
        }

        /// <summary>
        ///     <see cref="ForbiddenPlmnForEpsServiceList"/>
        /// </summary>
        [LocalizedDisplayName("ForbiddenPlmnForEpsServiceListName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("ForbiddenPlmnForEpsServiceListDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public ForbiddenPlmnForEpsServiceList ForbiddenPlmnForEpsServiceList
        {
            // The longest key in the class. It is still spelled out in full in both accessors, so
            // each copy has to be edited together.
            get { return (ForbiddenPlmnForEpsServiceList)this["ForbiddenPlmnForEpsServiceList"]; }
            // Setter counterpart using the identical "ForbiddenPlmnForEpsServiceList" key.
            set { this["ForbiddenPlmnForEpsServiceList"] = value; }
        }


        /// <summary>
        ///     <see cref="EquivalentHplmnList"/>
        /// </summary>
        [LocalizedDisplayName("EquivalentHplmnListName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("EquivalentHplmnListDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public EquivalentHplmnList EquivalentHplmnList
        {
            // Reads "EquivalentHplmnList" and casts it to the property type.
            get { return (EquivalentHplmnList)this["EquivalentHplmnList"]; }
            // Writes back under "EquivalentHplmnList".
            set { this["EquivalentHplmnList"] = value; }
        }

        /// <summary>
        ///     <see cref="PdnAddressR3"/>
        /// </summary>
        [LocalizedDisplayName("PdnAddressR3Name", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("PdnAddressR3Description", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public PdnAddressR3 PdnAddressR3
        {
            // The R3 suffix is part of the key, the type and both resource keys alike, so it must
            // be kept in all of them.
            get { return (PdnAddressR3)this["PdnAddressR3"]; }
            // Stores under "PdnAddressR3", matching the getter.
            set { this["PdnAddressR3"] = value; }
        }

        /// <summary>
        ///     <see cref="EsmInstanceInformationR3"/>
        /// </summary>
        [LocalizedDisplayName("EsmInstanceInformationR3Name", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("EsmInstanceInformationR3Description", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public EsmInstanceInformationR3 EsmInstanceInformationR3
        {
            // Reads "EsmInstanceInformationR3". The suffix is part of the lookup name, and a key
            // without it would be a different entry.
            get { return (EsmInstanceInformationR3)this["EsmInstanceInformationR3"]; }
            // Writes the typed value under the same suffixed key.
            set { this["EsmInstanceInformationR3"] = value; }
        }

        /// <summary>
        ///     <see cref="PdnProcedureStatusR3"/>
        /// </summary>
        [LocalizedDisplayName("PdnProcedureStatusR3Name", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("PdnProcedureStatusR3Description", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public PdnProcedureStatusR3 PdnProcedureStatusR3
        {
            // Reads "PdnProcedureStatusR3" through the base indexer.
            get { return (PdnProcedureStatusR3)this["PdnProcedureStatusR3"]; }
            // Stores under "PdnProcedureStatusR3". No other property in this class writes this
            // key.
            set { this["PdnProcedureStatusR3"] = value; }
        }


        /// <summary>
        ///     <see cref="NasSystemInformationOfCurrentCell"/>
        /// </summary>
        [LocalizedDisplayName("NasSystemInformationOfCurrentCellName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("NasSystemInformationOfCurrentCellDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public NasSystemInformationOfCurrentCell NasSystemInformationOfCurrentCell
        {
            // Reads "NasSystemInformationOfCurrentCell" and casts it to the matching type.
            get { return (NasSystemInformationOfCurrentCell)this["NasSystemInformationOfCurrentCell"]; }
            // Writes back under the identical key.
            set { this["NasSystemInformationOfCurrentCell"] = value; }
        }

        /// <summary>
        ///     <see cref="NasStateR4"/>
        /// </summary>
        [LocalizedDisplayName("NasStateR4Name", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("NasStateR4Description", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public NasStateR4 NasStateR4
        {
            // The R4 suffix is carried through the key, the type and the resources, the same way
            // the R3 items handle theirs.
            get { return (NasStateR4)this["NasStateR4"]; }
            // Stores under "NasStateR4".
            set { this["NasStateR4"] = value; }
        }


        /// <summary>
        ///     <see cref="AvailablePlmnList"/>
        /// </summary>
        [LocalizedDisplayName("AvailablePlmnListName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("AvailablePlmnListDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public AvailablePlmnList AvailablePlmnList
        {
            // Reads "AvailablePlmnList". It shares the grid heading with the other Plmn items only
            // through the common LtePsCategory key.
            get { return (AvailablePlmnList)this["AvailablePlmnList"]; }
            // Typed write into the "AvailablePlmnList" entry.
            set { this["AvailablePlmnList"] = value; }
        }

        /// <summary>
        ///     <see cref="NasMessage"/>
        /// </summary>
        [LocalizedDisplayName("NasMessageName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("NasMessageDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public NasMessage NasMessage
        {
            // Reads "NasMessage" through the indexer, then casts it.
            get { return (NasMessage)this["NasMessage"]; }
            // Writes "NasMessage", the same key the getter reads.
            set { this["NasMessage"] = value; }
        }

        /// <summary>
        ///     <see cref="NasSignalingFailure"/>
        /// </summary>
        [LocalizedDisplayName("NasSignalingFailureName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("NasSignalingFailureDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public NasSignalingFailure NasSignalingFailure
        {
            // Reads "NasSignalingFailure". As elsewhere, a stored object of another type raises
            // InvalidCastException here rather than at write time.
            get { return (NasSignalingFailure)this["NasSignalingFailure"]; }
            // Stores the value under "NasSignalingFailure".
            set { this["NasSignalingFailure"] = value; }
        }


        /// <summary>
        ///     <see cref="RadioProblemCause"/>
        /// </summary>
        [LocalizedDisplayName("RadioProblemCauseName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("RadioProblemCauseDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public RadioProblemCause RadioProblemCause
        {
            // Reads "RadioProblemCause" and casts it to RadioProblemCause.
            get { return (RadioProblemCause)this["RadioProblemCause"]; }
            // Writes back with the same key.
            set { this["RadioProblemCause"] = value; }
        }


        /// <summary>
        ///     <see cref="CellInformationPS"/>
        /// </summary>
        [LocalizedDisplayName("CellInformationPSName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("CellInformationPSDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public CellInformationPS CellInformationPS
        {
            // The key keeps the uppercase "PS" ending exactly. The indexer key is a case-sensitive
            // string only as far as the base indexer makes it, so the safest course is to copy it
            // verbatim.
            get { return (CellInformationPS)this["CellInformationPS"]; }
            // Stores under "CellInformationPS", spelled the same as in the getter.
            set { this["CellInformationPS"] = value; }
        }

        /// <summary>
        ///     <see cref="CellReselection"/>
        /// </summary>
        [LocalizedDisplayName("CellReselectionName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("CellReselectionDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public CellReselection CellReselection
        {
            // Reads "CellReselection" from the base indexer.
            get { return (CellReselection)this["CellReselection"]; }
            // Writes "CellReselection".
            set { this["CellReselection"] = value; }
        }

        /// <summary>
        ///     <see cref="RrcMessage3Asn1"/>
        /// </summary>
        [LocalizedDisplayName("RrcMessage3Asn1Name", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("RrcMessage3Asn1Description", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public RrcMessage3Asn1 RrcMessage3Asn1
        {
            // Reads "RrcMessage3Asn1". The digits are part of the key and must match the property
            // name character for character.
            get { return (RrcMessage3Asn1)this["RrcMessage3Asn1"]; }
            // Stores under the same literal.
            set { this["RrcMessage3Asn1"] = value; }
        }

        /// <summary>
        ///     <see cref="RrcBchStatus"/>
        /// </summary>
        [LocalizedDisplayName("RrcBchStatusName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("RrcBchStatusDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public RrcBchStatus RrcBchStatus
        {
            // Reads "RrcBchStatus" and casts it.
            get { return (RrcBchStatus)this["RrcBchStatus"]; }
            // Writes the typed value under "RrcBchStatus".
            set { this["RrcBchStatus"] = value; }
        }


        /// <summary>
        ///     <see cref="RrcFreqScanInformation"/>
        /// </summary>
        [LocalizedDisplayName("RrcFreqScanInformationName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("RrcFreqScanInformationDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public RrcFreqScanInformation RrcFreqScanInformation
        {
            // Reads "RrcFreqScanInformation" through the shared indexer pattern.
            get { return (RrcFreqScanInformation)this["RrcFreqScanInformation"]; }
            // Stores under "RrcFreqScanInformation".
            set { this["RrcFreqScanInformation"] = value; }
        }

        /// <summary>
        ///     <see cref="NeighborCellLists2"/>
        /// </summary>
        [LocalizedDisplayName("NeighborCellLists2Name", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("NeighborCellLists2Description", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public NeighborCellLists2 NeighborCellLists2
        {
            // Reads "NeighborCellLists2". The trailing 2 belongs to the key and the type, and it
            // is not an index into any list in this class.
            get { return (NeighborCellLists2)this["NeighborCellLists2"]; }
            // Writes back under "NeighborCellLists2".
            set { this["NeighborCellLists2"] = value; }
        }

        /// <summary>
        ///     <see cref="HandoverHistory"/>
        /// </summary>
        [LocalizedDisplayName("HandoverHistoryName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("HandoverHistoryDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public HandoverHistory HandoverHistory
        {
            // Reads "HandoverHistory" and casts it to HandoverHistory.
            get { return (HandoverHistory)this["HandoverHistory"]; }
            // Stores under the same key.
            set { this["HandoverHistory"] = value; }
        }

        /// <summary>
        ///     <see cref="IratNeighborCellList"/>
        /// </summary>
        [LocalizedDisplayName("IratNeighborCellListName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("IratNeighborCellListDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public IratNeighborCellList IratNeighborCellList
        {
            // Reads "IratNeighborCellList". It is a separate entry from NeighborCellLists2 above,
            // with its own type and resource keys.
            get { return (IratNeighborCellList)this["IratNeighborCellList"]; }
            // Writes "IratNeighborCellList".
            set { this["IratNeighborCellList"] = value; }
        }

        /// <summary>
        ///     <see cref="RlcTxConfiguration"/>
        /// </summary>
        [LocalizedDisplayName("RlcTxConfigurationName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("RlcTxConfigurationDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public RlcTxConfiguration RlcTxConfiguration
        {
            // Reads "RlcTxConfiguration". It pairs with RlcRxConfiguration below only by naming,
            // since each item has its own key and is stored independently.
            get { return (RlcTxConfiguration)this["RlcTxConfiguration"]; }
            // Stores the value under "RlcTxConfiguration".
            set { this["RlcTxConfiguration"] = value; }
        }

        /// <summary>
        ///     <see cref="RlcRxConfiguration"/>
        /// </summary>
        [LocalizedDisplayName("RlcRxConfigurationName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("RlcRxConfigurationDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public RlcRxConfiguration RlcRxConfiguration
        {
            // Reads "RlcRxConfiguration" through the base indexer.
            get { return (RlcRxConfiguration)this["RlcRxConfiguration"]; }
            // Writes back under "RlcRxConfiguration".
            set { this["RlcRxConfiguration"] = value; }
        }



        /// <summary>
        ///     <see cref="EmmUsimDataEfImsi"/>
        /// </summary>
        [LocalizedDisplayName("EmmUsimDataEfImsiName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("EmmUsimDataEfImsiDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public EmmUsimDataEfImsi EmmUsimDataEfImsi
        {
            // Reads "EmmUsimDataEfImsi" and casts it to the same-named type.
            get { return (EmmUsimDataEfImsi)this["EmmUsimDataEfImsi"]; }
            // Stores under the key the getter reads.
            set { this["EmmUsimDataEfImsi"] = value; }
        }

        /// <summary>
        ///     <see cref="EmmNvmDataNvmImsi"/>
        /// </summary>
        [LocalizedDisplayName("EmmNvmDataNvmImsiName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("EmmNvmDataNvmImsiDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public EmmNvmDataNvmImsi EmmNvmDataNvmImsi
        {
            // Reads "EmmNvmDataNvmImsi". It is distinct from EmmUsimDataEfImsi above, and the two
            // are set independently.
            get { return (EmmNvmDataNvmImsi)this["EmmNvmDataNvmImsi"]; }
            // Writes "EmmNvmDataNvmImsi".
            set { this["EmmNvmDataNvmImsi"] = value; }
        }

        /// <summary>
        ///     <see cref="EmmNvmDataNvmImei"/>
        /// </summary>
        [LocalizedDisplayName("EmmNvmDataNvmImeiName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("EmmNvmDataNvmImeiDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public EmmNvmDataNvmImei EmmNvmDataNvmImei
        {
            // Reads "EmmNvmDataNvmImei" through the indexer.
            get { return (EmmNvmDataNvmImei)this["EmmNvmDataNvmImei"]; }
            // Stores under "EmmNvmDataNvmImei".
            set { this["EmmNvmDataNvmImei"] = value; }
        }

        /// <summary>
        ///     <see cref="EmmNvmDataNvmSwVer"/>
        /// </summary>
        [LocalizedDisplayName("EmmNvmDataNvmSwVerName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("EmmNvmDataNvmSwVerDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public EmmNvmDataNvmSwVer EmmNvmDataNvmSwVer
        {
            // Reads "EmmNvmDataNvmSwVer" and casts it.
            get { return (EmmNvmDataNvmSwVer)this["EmmNvmDataNvmSwVer"]; }
            // Writes back under the same literal.
            set { this["EmmNvmDataNvmSwVer"] = value; }
        }

        /// <summary>
        ///     <see cref="DimStatistics"/>
        /// </summary>
        [LocalizedDisplayName("DimStatisticsName", typeof(Resources))]
        [LocalizedCategory("LtePsCategory", typeof(Resources))]
        [LocalizedDescription("DimStatisticsDescription", typeof(Resources))]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Editor(typeof(BoolToEnumPropertyItemEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [UserScopedSetting]
        public DimStatistics DimStatistics
        {
            // This is the last item in the region. It follows the same contract as every property
            // above: the key, the type and the property name are identical, and the value is cast
            // on every read.
            get { return (DimStatistics)this["DimStatistics"]; }
            // Stores under "DimStatistics". Any item added after this one needs its own accessor
            // pair and attribute block in the same form.
            set { this["DimStatistics"] = value; }
        }

        #endregion //#region Property Item
    }
}
