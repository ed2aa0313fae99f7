/*
 * Groups eight per-user settings, each an item object of its own type, under one shared category
 * and saves them through a named settings provider. Every property reads and writes the base
 * indexer with a string key equal to its own name and casts the stored value to its item type, so
 * the class keeps no fields of its own. Display labels and help text come from resource keys.
 * Construction and deserialization pass straight through to ProbeSettingsBase.
 */
using System;
using System.Runtime.Serialization;
using System.Configuration;
using System.ComponentModel;

using NORRIRA.Equipment.MIVOTO.Properties;
using NORRIRA.Equipment.MIVOTO.Settings.PropertyItem;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.MIVOTO.Settings
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    /// <summary>
    /// The class-level SettingsProvider attribute names PersistentSettingsProvider as the store for
    /// all settings declared below. Serializable lets the object go through formatter-based
    /// serialization together with the constructor at the end of the class.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]

    public class TvpLayer3ReportsWcdmaSettings : ProbeSettingsBase
    {

        #region Constructor
        /// <summary>
        /// Sets nothing here; the base keeps whatever identity it uses by default.
        /// </summary>
        public TvpLayer3ReportsWcdmaSettings() 
        {
        }

        /// <summary>
        /// Passes instanceIdentity to the base unchanged; this class does not read or check it.
        /// </summary>
        public TvpLayer3ReportsWcdmaSettings(string instanceIdentity)
            : base(instanceIdentity) { }
        #endregion

        #region ToString
        /// <summary>
        /// Returning an empty string means any display that uses this object's string form shows
        /// blank text rather than the type name.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }
        #endregion

        #region PropertyItems

        #region RrcDlUlDcch
        /// <summary>
        /// The category key comes from the aliased EMP Resources, while the name and description
        /// keys come from TvpLayer3ReportsWcdmaResources. All eight properties use the same
        /// category key, so they are listed together. UserScopedSetting stores the value per user,
        /// and NotifyParentProperty(true) makes a change here notify the parent object as well.
        /// </summary>
        [LocalizedCategory("TvpLayer3ReportsWcdmaName", typeof(Resources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [UserScopedSetting()]
        [LocalizedDisplayName("RrcDlUlDcchName", typeof(TvpLayer3ReportsWcdmaResources))]
        [LocalizedDescription("RrcDlUlDcchDescription", typeof(TvpLayer3ReportsWcdmaResources))]
        public TvpLayer3ReportsWcdmaProbeRrcDlUlDcchItem RrcDlUlDcch
        {
            // The key string must match the property name exactly, because the settings lookup
            // runs on that string. A stored value of some other type makes the cast throw
            // InvalidCastException, and a null value is returned as null.
            get { return (TvpLayer3ReportsWcdmaProbeRrcDlUlDcchItem)this["RrcDlUlDcch"]; }
            set { this["RrcDlUlDcch"] = value; }
        }
        #endregion

        #region RrcDlUlCcch
        [LocalizedCategory("TvpLayer3ReportsWcdmaName", typeof(Resources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [UserScopedSetting()]
        [LocalizedDisplayName("RrcDlUlCcchName", typeof(TvpLayer3ReportsWcdmaResources))]
        [LocalizedDescription("RrcDlUlCcchDescription", typeof(TvpLayer3ReportsWcdmaResources))]
        public TvpLayer3ReportsWcdmaProbeRrcDlUlCcchItem RrcDlUlCcch
        {
            // Same pattern as RrcDlUlDcch: the key "RrcDlUlCcch" matches the property name, and
            // the value is cast to this property's item type.
            get { return (TvpLayer3ReportsWcdmaProbeRrcDlUlCcchItem)this["RrcDlUlCcch"]; }
            set { this["RrcDlUlCcch"] = value; }
        }
        #endregion

        #region RrcPcch
        [LocalizedCategory("TvpLayer3ReportsWcdmaName", typeof(Resources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [UserScopedSetting()]
        [LocalizedDisplayName("RrcPcchName", typeof(TvpLayer3ReportsWcdmaResources))]
        [LocalizedDescription("RrcPcchDescription", typeof(TvpLayer3ReportsWcdmaResources))]
        public TvpLayer3ReportsWcdmaProbeRrcPcchItem RrcPcch
        {
            get { return (TvpLayer3ReportsWcdmaProbeRrcPcchItem)this["RrcPcch"]; }
            set { this["RrcPcch"] = value; }
        }
        #endregion

        #region SystemInfoMsg
        [LocalizedCategory("TvpLayer3ReportsWcdmaName", typeof(Resources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [UserScopedSetting()]
        [LocalizedDisplayName("SystemInfoMsgName", typeof(TvpLayer3ReportsWcdmaResources))]
        [LocalizedDescription("SystemInfoMsgDescription", typeof(TvpLayer3ReportsWcdmaResources))]
        public TvpLayer3ReportsWcdmaProbeSystemInfoMsgItem SystemInfoMsg
        {
            // Renaming this property without also changing the key string would make the getter
            // and setter use a setting the attributes no longer describe.
            get { return (TvpLayer3ReportsWcdmaProbeSystemInfoMsgItem)this["SystemInfoMsg"]; }
            set { this["SystemInfoMsg"] = value; }
        }
        #endregion

        #region NasMessage
        [LocalizedCategory("TvpLayer3ReportsWcdmaName", typeof(Resources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [UserScopedSetting()]
        [LocalizedDisplayName("NasMessageName", typeof(TvpLayer3ReportsWcdmaResources))]
        [LocalizedDescription("NasMessageDescription", typeof(TvpLayer3ReportsWcdmaResources))]
        public TvpLayer3ReportsWcdmaProbeNasMessageItem NasMessage
        {
            get { return (TvpLayer3ReportsWcdmaProbeNasMessageItem)this["NasMessage"]; }
            set { this["NasMessage"] = value; }
        }
        #endregion

        #region CellSearchReport
        [LocalizedCategory("TvpLayer3ReportsWcdmaName", typeof(Resources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [UserScopedSetting()]
        [LocalizedDisplayName("CellSearchReportName", typeof(TvpLayer3ReportsWcdmaResources))]
        [LocalizedDescription("CellSearchReportDescription", typeof(TvpLayer3ReportsWcdmaResources))]
        public TvpLayer3ReportsWcdmaProbeCellSearchReportItem CellSearchReport
        {
            // The cast is to the CellSearchReport item type, so each property stays bound to its
            // own item class.
            get { return (TvpLayer3ReportsWcdmaProbeCellSearchReportItem)this["CellSearchReport"]; }
            set { this["CellSearchReport"] = value; }
        }
        #endregion

        #region WasBcchMessageItem
        [LocalizedCategory("TvpLayer3ReportsWcdmaName", typeof(Resources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [UserScopedSetting()]
        [LocalizedDisplayName("WasBcchMessageName", typeof(TvpLayer3ReportsWcdmaResources))]
        [LocalizedDescription("WasBcchMessageDescription", typeof(TvpLayer3ReportsWcdmaResources))]
        public TvpLayer3ReportsWcdmaProbeWasBcchMessageItem WasBcchMessage
        {
            // The key is "WasBcchMessage", which follows the property name and not the region
            // label WasBcchMessageItem.
            get { return (TvpLayer3ReportsWcdmaProbeWasBcchMessageItem)this["WasBcchMessage"]; }
            set { this["WasBcchMessage"] = value; }
        }
        #endregion

        #region  WasNasSystemInformationItem
        [LocalizedCategory("TvpLayer3ReportsWcdmaName", typeof(Resources))]
        [NotifyParentProperty(true)]
        [Browsable(true)]
        [UserScopedSetting()]
        [LocalizedDisplayName("WasNasSystemInformationName", typeof(TvpLayer3ReportsWcdmaResources))]
        [LocalizedDescription("WasNasSystemInformationDescription", typeof(TvpLayer3ReportsWcdmaResources))]
        public TvpLayer3ReportsWcdmaProbeWasNasSystemInformationItem WasNasSystemInformation
        {
            // This is the last of the eight indexer-backed properties, and it uses the same
            // key-equals-name rule as the others.
            get { return (TvpLayer3ReportsWcdmaProbeWasNasSystemInformationItem)this["WasNasSystemInformation"]; }
            set { this["WasNasSystemInformation"] = value; }
        }
        #endregion
        #endregion #PropertyItems 

        #region Overrides
        /// <summary>
        /// Formatter deserialization calls this protected constructor. The class adds no state, so
        /// the base restores everything from info and context.
        /// </summary>
        protected TvpLayer3ReportsWcdmaSettings(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
        #endregion


    }
}
