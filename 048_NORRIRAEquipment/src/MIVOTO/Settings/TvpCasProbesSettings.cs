/*
 * Exposes twenty TVP CAS probe settings as typed properties on a settings class whose
 * SettingsProvider attribute names PersistentSettingsProvider. Each getter and setter passes a
 * string key to the inherited indexer, and the getter casts the stored object back to that
 * property's PropertyItem type. The key is always the property's own name. Every property carries
 * UserScopedSetting, Browsable(true) and NotifyParentProperty(true). Display names and
 * descriptions come from TvpCasResources, and categories come from the aliased Resources class.
 * The constructors only forward to ProbeSettingsBase, and ToString is overridden to return an
 * empty string.
 */
using System;
using System.Configuration;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using NORRIRA.Configuration;
using NORRIRA.Equipment.MIVOTO.Properties;

namespace NORRIRA.Equipment.MIVOTO.Settings
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    /// <summary>
    /// TVP CAS Probes Settings
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class TvpCasProbesSettings : ProbeSettingsBase
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public TvpCasProbesSettings()
        {
        }

        /// <summary>
        ///  Constructor
        /// </summary>
        /// <param name="instanceIdentity"></param>
        public TvpCasProbesSettings(String instanceIdentity)
            : base(instanceIdentity)
        {
        }
        #endregion

        #region Specification of Setting
        /// <summary>
        /// CC State Message
        /// </summary>
        [LocalizedDisplayName("CcStateMessageName", typeof(TvpCasResources))]
        [LocalizedCategory("MivotoTvpCasProbesName", typeof(Resources))]
        [LocalizedDescription("CcStateMessageDescription", typeof(TvpCasResources))]
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        public PropertyItem.TvpCasProbeCcStateMessageItem CcStateMessage
        {
            // The cast tells the compiler what type the indexer's object has. If a different
            // object type is ever stored under this key, the cast throws InvalidCastException on
            // read.
            get { return (PropertyItem.TvpCasProbeCcStateMessageItem)this["CcStateMessage"]; }
            // The setter must use exactly the same key literal as the getter. If the two differ,
            // writes go to one entry and reads come from another.
            set { this["CcStateMessage"] = value; }
        }

        /// <summary>
        /// LAC Update Report
        /// </summary>
        [LocalizedCategory("MivotoTvpCasProbesName", typeof(Resources))]
        [LocalizedDisplayName("LacUpdateReportName", typeof(TvpCasResources))]
        [LocalizedDescription("LacUpdateReportDescription", typeof(TvpCasResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public PropertyItem.TvpCasProbeLacUpdateReportItem LacUpdateReport
        {
            // The attributes are listed in a different order than on CcStateMessage. Order does
            // not matter, because C# attaches the same attribute set either way.
            get { return (PropertyItem.TvpCasProbeLacUpdateReportItem)this["LacUpdateReport"]; }
            // Same shape as the other setters: the value is stored under the property's own name,
            // "LacUpdateReport".
            set { this["LacUpdateReport"] = value; }
        }

        /// <summary>
        /// MM State Message
        /// </summary>
        [LocalizedDisplayName("MmStateMessageName", typeof(TvpCasResources))]
        [Browsable(true)]
        [UserScopedSetting]
        [LocalizedDescription("MmStateMessageDescription", typeof(TvpCasResources))]
        [NotifyParentProperty(true)]
        [LocalizedCategory("MivotoTvpCasProbesName", typeof(Resources))]
        public PropertyItem.TvpCasProbeMmStateMessageItem MmStateMessage
        {
            // "MmStateMessage", "MmEventReport" and "MmmStatusReport" differ by only a letter or
            // word. When copying this pattern, check the key literal so that two properties never
            // end up sharing one stored entry.
            get { return (PropertyItem.TvpCasProbeMmStateMessageItem)this["MmStateMessage"]; }
            // Assigning here replaces the whole item object stored under "MmStateMessage". No
            // field-by-field merge is done in this class.
            set { this["MmStateMessage"] = value; }
        }

        /// <summary>
        /// PLMN List Report
        /// </summary>
        [LocalizedCategory("MivotoTvpCasProbesName", typeof(Resources))]
        [LocalizedDisplayName("PlmnListReportName", typeof(TvpCasResources))]
        [LocalizedDescription("PlmnListReportDescription", typeof(TvpCasResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public PropertyItem.TvpCasProbePlmnListReportItem PlmnListReport
        {
            // Reads the "PlmnListReport" entry. This entry is separate from "AvailablePlmnList",
            // even though the names and resource keys look alike.
            get { return (PropertyItem.TvpCasProbePlmnListReportItem)this["PlmnListReport"]; }
            set { this["PlmnListReport"] = value; }
        }

        /// <summary>
        /// Available PLMN List
        /// </summary>
        [LocalizedDisplayName("AvailablePlmnListName", typeof(TvpCasResources))]
        [NotifyParentProperty(true)]
        [LocalizedDescription("AvailablePlmnListDescription", typeof(TvpCasResources))]
        [LocalizedCategory("MivotoTvpCasProbesName", typeof(Resources))]
        [UserScopedSetting]
        [Browsable(true)]
        public PropertyItem.TvpCasProbeAvailablePlmnListItem AvailablePlmnList
        {
            // The category key "MivotoTvpCasProbesName" is resolved through the Resources alias,
            // not TvpCasResources. So this property's category text and its display-name text come
            // from two different resource classes.
            get { return (PropertyItem.TvpCasProbeAvailablePlmnListItem)this["AvailablePlmnList"]; }
            set { this["AvailablePlmnList"] = value; }
        }

        /// <summary>
        /// GMM State Message
        /// </summary>
        [LocalizedCategory("MivotoTvpCasProbesName", typeof(Resources))]
        [LocalizedDisplayName("GmmStateMessageName", typeof(TvpCasResources))]
        [LocalizedDescription("GmmStateMessageDescription", typeof(TvpCasResources))]
        [Browsable(true)]
        [UserScopedSetting]
        [NotifyParentProperty(true)]
        public PropertyItem.TvpCasProbeGmmStateMessageItem GmmStateMessage
        {
            // The getter follows the same cast-from-indexer pattern as the others. Only the key
            // "GmmStateMessage" and the target item type change.
            get { return (PropertyItem.TvpCasProbeGmmStateMessageItem)this["GmmStateMessage"]; }
            set { this["GmmStateMessage"] = value; }
        }

        /// <summary>
        /// SMS State Message
        /// </summary>
        [LocalizedDisplayName("SmsStateMessageName", typeof(TvpCasResources))]
        [UserScopedSetting]
        [LocalizedDescription("SmsStateMessageDescription", typeof(TvpCasResources))]
        [Browsable(true)]
        [LocalizedCategory("MivotoTvpCasProbesName", typeof(Resources))]
        [NotifyParentProperty(true)]
        public PropertyItem.TvpCasProbeSmsStateMessageItem SmsStateMessage
        {
            // "SmsStateMessage" and "SmStateMessage" are distinct keys held by adjacent
            // properties. Dropping or adding the "s" would make both properties read the same
            // entry.
            get { return (PropertyItem.TvpCasProbeSmsStateMessageItem)this["SmsStateMessage"]; }
            set { this["SmsStateMessage"] = value; }
        }

        /// <summary>
        /// SM State Message
        /// </summary>
        [LocalizedDisplayName("SmStateMessageName", typeof(TvpCasResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("MivotoTvpCasProbesName", typeof(Resources))]
        [UserScopedSetting]
        [LocalizedDescription("SmStateMessageDescription", typeof(TvpCasResources))]
        public PropertyItem.TvpCasProbeSmStateMessageItem SmStateMessage
        {
            // Reads the "SmStateMessage" entry. This is the key that must not be confused with
            // "SmsStateMessage" on the property above.
            get { return (PropertyItem.TvpCasProbeSmStateMessageItem)this["SmStateMessage"]; }
            set { this["SmStateMessage"] = value; }
        }

        /// <summary>
        /// SL State Message
        /// </summary>
        [LocalizedDisplayName("SlStateMessageName", typeof(TvpCasResources))]
        [LocalizedCategory("MivotoTvpCasProbesName", typeof(Resources))]
        [UserScopedSetting]
        [LocalizedDescription("SlStateMessageDescription", typeof(TvpCasResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        public PropertyItem.TvpCasProbeSlStateMessageItem SlStateMessage
        {
            // Like the properties above it, SlStateMessage is user-scoped and browsable.
            get { return (PropertyItem.TvpCasProbeSlStateMessageItem)this["SlStateMessage"]; }
            set { this["SlStateMessage"] = value; }
        }

        /// <summary>
        /// Routing Area Update Report
        /// </summary>
        [LocalizedDescription("RoutingAreaUpdateReportDescription", typeof(TvpCasResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [LocalizedCategory("MivotoTvpCasProbesName", typeof(Resources))]
        [LocalizedDisplayName("RoutingAreaUpdateReportName", typeof(TvpCasResources))]
        [Browsable(true)]
        public PropertyItem.TvpCasProbeRoutingAreaUpdateReportItem RoutingAreaUpdateReport
        {
            // The display-name and description keys ("RoutingAreaUpdateReportName" and
            // "RoutingAreaUpdateReportDescription") follow the convention of property name plus
            // "Name" or "Description". The indexer key is the bare property name.
            get { return (PropertyItem.TvpCasProbeRoutingAreaUpdateReportItem)this["RoutingAreaUpdateReport"]; }
            set { this["RoutingAreaUpdateReport"] = value; }
        }

        /// <summary>
        /// CC Event Report
        /// </summary>
        [LocalizedDescription("CcEventReportDescription", typeof(TvpCasResources))]
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("MivotoTvpCasProbesName", typeof(Resources))]
        [LocalizedDisplayName("CcEventReportName", typeof(TvpCasResources))]
        public PropertyItem.TvpCasProbeCcEventReportItem CcEventReport
        {
            // Event-report properties such as this one use the same storage pattern as the
            // state-message properties. Only the key and the item type set them apart in this
            // class.
            get { return (PropertyItem.TvpCasProbeCcEventReportItem)this["CcEventReport"]; }
            set { this["CcEventReport"] = value; }
        }

        /// <summary>
        /// GMM Event Report
        /// </summary>
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("MivotoTvpCasProbesName", typeof(Resources))]
        [LocalizedDisplayName("GmmEventReportName", typeof(TvpCasResources))]
        [LocalizedDescription("GmmEventReportDescription", typeof(TvpCasResources))]
        public PropertyItem.TvpCasProbeGmmEventReportItem GmmEventReport
        {
            // The getter returns whatever object is currently stored under "GmmEventReport", cast
            // to TvpCasProbeGmmEventReportItem.
            get { return (PropertyItem.TvpCasProbeGmmEventReportItem)this["GmmEventReport"]; }
            set { this["GmmEventReport"] = value; }
        }

        /// <summary>
        /// MM Event Report
        /// </summary>
        [LocalizedDescription("MmEventReportDescription", typeof(TvpCasResources))]
        [LocalizedDisplayName("MmEventReportName", typeof(TvpCasResources))]
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("MivotoTvpCasProbesName", typeof(Resources))]
        public PropertyItem.TvpCasProbeMmEventReportItem MmEventReport
        {
            // Reads "MmEventReport". This is distinct from "MmStateMessage" above, even though
            // both use the "Mm" prefix.
            get { return (PropertyItem.TvpCasProbeMmEventReportItem)this["MmEventReport"]; }
            set { this["MmEventReport"] = value; }
        }

        /// <summary>
        /// SM Event Report
        /// </summary>
        [LocalizedDescription("SmEventReportDescription", typeof(TvpCasResources))]
        [NotifyParentProperty(true)]
        [LocalizedCategory("MivotoTvpCasProbesName", typeof(Resources))]
        [UserScopedSetting]
        [LocalizedDisplayName("SmEventReportName", typeof(TvpCasResources))]
        [Browsable(true)]
        public PropertyItem.TvpCasProbeSmEventReportItem SmEventReport
        {
            // Same pattern, keyed by "SmEventReport". The "Sm" prefix matches SmStateMessage, not
            // SmsStateMessage.
            get { return (PropertyItem.TvpCasProbeSmEventReportItem)this["SmEventReport"]; }
            set { this["SmEventReport"] = value; }
        }

        /// <summary>
        /// MMM Status Report
        /// </summary>
        [LocalizedCategory("MivotoTvpCasProbesName", typeof(Resources))]
        [UserScopedSetting]
        [LocalizedDescription("MmmStatusReportDescription", typeof(TvpCasResources))]
        [LocalizedDisplayName("MmmStatusReportName", typeof(TvpCasResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        public PropertyItem.TvpCasProbeMmmStatusReportItem MmmStatusReport
        {
            // "MmmStatusReport" has three m's in its key and in both resource keys. A shorter
            // spelling would point at another property's entry or resource.
            get { return (PropertyItem.TvpCasProbeMmmStatusReportItem)this["MmmStatusReport"]; }
            set { this["MmmStatusReport"] = value; }
        }

        /// <summary>
        /// RH-RAT State
        /// </summary>
        [LocalizedCategory("MivotoTvpCasProbesName", typeof(Resources))]
        [LocalizedDisplayName("RhRatStateName", typeof(TvpCasResources))]
        [LocalizedDescription("RhRatStateDescription", typeof(TvpCasResources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        public PropertyItem.TvpCasProbeRhRatStateItem RhRatState
        {
            // The key "RhRatState" matches the property name exactly, including case. The indexer
            // is given this literal string, not a name derived from the property.
            get { return (PropertyItem.TvpCasProbeRhRatStateItem)this["RhRatState"]; }
            set { this["RhRatState"] = value; }
        }

        /// <summary>
        /// LTE EMM Status
        /// </summary>
        [Browsable(true)]
        [LocalizedDescription("LteEmmStatusDescription", typeof(TvpCasResources))]
        [UserScopedSetting]
        [NotifyParentProperty(true)]
        [LocalizedCategory("MivotoTvpCasProbesName", typeof(Resources))]
        [LocalizedDisplayName("LteEmmStatusName", typeof(TvpCasResources))]
        public PropertyItem.TvpCasProbeLteEmmStatusItem LteEmmStatus
        {
            // The LTE EMM properties (this one and LteEmmEvent) still use the
            // "MivotoTvpCasProbesName" category, like all the properties above them.
            get { return (PropertyItem.TvpCasProbeLteEmmStatusItem)this["LteEmmStatus"]; }
            set { this["LteEmmStatus"] = value; }
        }

        /// <summary>
        /// LTE EMM Event
        /// </summary>
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [Browsable(true)]
        [LocalizedDescription("LteEmmEventDescription", typeof(TvpCasResources))]
        [LocalizedCategory("MivotoTvpCasProbesName", typeof(Resources))]
        [LocalizedDisplayName("LteEmmEventName", typeof(TvpCasResources))]
        public PropertyItem.TvpCasProbeLteEmmEventItem LteEmmEvent
        {
            // LteEmmEvent is the last property in the "MivotoTvpCasProbesName" category. The two
            // LTE ESM properties after it use a different category key.
            get { return (PropertyItem.TvpCasProbeLteEmmEventItem)this["LteEmmEvent"]; }
            set { this["LteEmmEvent"] = value; }
        }

        /// <summary>
        /// LTE ESM Status
        /// </summary>
        [LocalizedDescription("LteEsmStatusDescription", typeof(TvpCasResources))]
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("CasName", typeof(Resources))]
        [LocalizedDisplayName("LteEsmStatusName", typeof(TvpCasResources))]
        public PropertyItem.TvpCasProbeLteEsmStatusItem LteEsmStatus
        {
            // This property's category key is "CasName", not "MivotoTvpCasProbesName". Any viewer
            // that groups properties by category will show it apart from the preceding eighteen.
            get { return (PropertyItem.TvpCasProbeLteEsmStatusItem)this["LteEsmStatus"]; }
            set { this["LteEsmStatus"] = value; }
        }

        /// <summary>
        /// LTE ESM Event
        /// </summary>
        [LocalizedDescription("LteEsmEventDescription", typeof(TvpCasResources))]
        [UserScopedSetting]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedCategory("CasName", typeof(Resources))]
        [LocalizedDisplayName("LteEsmEventName", typeof(TvpCasResources))]
        public PropertyItem.TvpCasProbeLteEsmEventItem LteEsmEvent
        {
            // LteEsmEvent shares the "CasName" category with LteEsmStatus. Otherwise it follows
            // the same indexer-and-cast pattern, keyed by "LteEsmEvent".
            get { return (PropertyItem.TvpCasProbeLteEsmEventItem)this["LteEsmEvent"]; }
            set { this["LteEsmEvent"] = value; }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Returns an empty string.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returning string.Empty replaces the type name that object.ToString would otherwise
            // produce. Any code that formats this object as text gets an empty string.
            return string.Empty;
        }

        #endregion

        #region ISerializable 

        /// <summary>
        /// Constructor used by deserialization.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TvpCasProbesSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    };
}
