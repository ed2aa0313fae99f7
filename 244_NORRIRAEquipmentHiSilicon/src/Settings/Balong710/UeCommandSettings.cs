/*
 * Exposes 28 user-scoped LogState settings for UE command logging and turns them into a list of
 * request frames. Each setting is stored in the base class indexer under a key string identical to
 * its property name, and all are shown under the UeCommand category with localized names and
 * descriptions taken from Resources. The Requests getter reads every setting at call time and
 * pairs each value with a fixed command id cast to UeCommandRequestId710. All but the last entry
 * also get a fixed numeric third argument. The settings provider is PersistentSettingsProvider,
 * and binary serialization only forwards to the base class, so the keyed settings are the class's
 * only state.
 */
using System;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Runtime.Serialization;
using System.Security;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.HiSilicon.Enums;
using NORRIRA.Equipment.HiSilicon.Frames;
using NORRIRA.Equipment.HiSilicon.Properties;

namespace NORRIRA.Equipment.HiSilicon.Settings.Balong710
{
    // Inside NORRIRA.* the namespace NORRIRA.Resources (303) would hide the imported Properties.Resources.
    using Resources = NORRIRA.Equipment.HiSilicon.Properties.Resources;

    /// <summary>
    /// Both the parameterless constructor and the one taking instanceIdentity defer entirely to
    /// LogCategorySettings, so this class adds no construction logic of its own. The override of
    /// Requests is the single place where the stored LogState values are mapped to command ids, and
    /// ToString and GetObjectData only return an empty string or forward to the base.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class UeCommandSettings : LogCategorySettings
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public UeCommandSettings()
        {
        }

        /// <summary>
        /// Constructor taking the instance name
        /// </summary>
        /// <param name="instanceIdentity"></param>
        public UeCommandSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        #region Properties

        /// <summary>
        /// This block is the template every setting below repeats. UserScopedSetting makes the
        /// value per user and writable at run time. The display name and description are looked up
        /// in Resources by the exact key strings given here, EnumDescriptionConverter handles the
        /// LogState value for display, and every setting shares the UeCommand category key. This
        /// setting feeds the first Requests entry, id 0x30820004, with 1000 as the third argument.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("LphyDtHarqInfoReqDisplayName", typeof(Resources))]
        [LocalizedDescription("LphyDtHarqInfoReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState LphyDtHarqInfoReq
        {
            // The indexer returns object, so this line unboxes it to LogState. A stored value of
            // any other type throws InvalidCastException, and a null throws
            // NullReferenceException. The key string is written out by hand rather than derived
            // from the property name, so renaming the property means editing both accessors.
            get { return (LogState)this["LphyDtHarqInfoReq"]; }
            // The setter must use the same key string as the getter. If the two differed, writes
            // would go to one stored setting while reads came from another, and Requests would
            // never see the change.
            set { this["LphyDtHarqInfoReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds the second Requests entry, id 0x302A0001, with 1000 as the third argument.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("LphyDtMeasInfoReqDisplayName", typeof(Resources))]
        [LocalizedDescription("LphyDtMeasInfoReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState LphyDtMeasInfoReq
        {
            get { return (LogState)this["LphyDtMeasInfoReq"]; }
            set { this["LphyDtMeasInfoReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds id 0x30420001 with 1000 as the third argument. Of the three 0x3042 ids, this is
        /// the first; the third one is tied to LphyDtPdschTmModeInfoReq further down.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("LphyDtDemPdschMcsStatRptReqDisplayName", typeof(Resources))]
        [LocalizedDescription("LphyDtDemPdschMcsStatRptReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState LphyDtDemPdschMcsStatRptReq
        {
            get { return (LogState)this["LphyDtDemPdschMcsStatRptReq"]; }
            set { this["LphyDtDemPdschMcsStatRptReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds id 0x30420002 with 1000 as the third argument.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("LphyDtDemPhichBlerReqDisplayName", typeof(Resources))]
        [LocalizedDescription("LphyDtDemPhichBlerReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState LphyDtDemPhichBlerReq
        {
            get { return (LogState)this["LphyDtDemPhichBlerReq"]; }
            set { this["LphyDtDemPhichBlerReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds id 0x30820001 with 0 as the third argument. It is the first Requests entry whose
        /// third argument is 0 rather than 1000.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("LphyDtUlPowerInfoReqDisplayName", typeof(Resources))]
        [LocalizedDescription("LphyDtUlPowerInfoReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState LphyDtUlPowerInfoReq
        {
            get { return (LogState)this["LphyDtUlPowerInfoReq"]; }
            set { this["LphyDtUlPowerInfoReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds id 0x30820002 with 0 as the third argument.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("LphyDtUlPuschInfoReqDisplayName", typeof(Resources))]
        [LocalizedDescription("LphyDtUlPuschInfoReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState LphyDtUlPuschInfoReq
        {
            get { return (LogState)this["LphyDtUlPuschInfoReq"]; }
            set { this["LphyDtUlPuschInfoReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds id 0x30820003 with 0 as the third argument.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("LphyDtUlScheduleStatInfoReqDisplayName", typeof(Resources))]
        [LocalizedDescription("LphyDtUlScheduleStatInfoReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState LphyDtUlScheduleStatInfoReq
        {
            get { return (LogState)this["LphyDtUlScheduleStatInfoReq"]; }
            set { this["LphyDtUlScheduleStatInfoReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds id 0x30820005 with 1000 as the third argument. The id skips 0x30820004 because
        /// that one is already used by LphyDtHarqInfoReq.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("LphyDtUlAccessInfoReqDisplayName", typeof(Resources))]
        [LocalizedDescription("LphyDtUlAccessInfoReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState LphyDtUlAccessInfoReq
        {
            get { return (LogState)this["LphyDtUlAccessInfoReq"]; }
            set { this["LphyDtUlAccessInfoReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds id 0x30A20001 with 0 as the third argument.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("LphyDtViterbiRptcfiInfoReqDisplayName", typeof(Resources))]
        [LocalizedDescription("LphyDtViterbiRptcfiInfoReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState LphyDtViterbiRptcfiInfoReq
        {
            get { return (LogState)this["LphyDtViterbiRptcfiInfoReq"]; }
            set { this["LphyDtViterbiRptcfiInfoReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds id 0x30A20002 with 1000 as the third argument.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("LphyDtViterbiRptPdcchGrantStatReqDisplayName", typeof(Resources))]
        [LocalizedDescription("LphyDtViterbiRptPdcchGrantStatReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState LphyDtViterbiRptPdcchGrantStatReq
        {
            get { return (LogState)this["LphyDtViterbiRptPdcchGrantStatReq"]; }
            set { this["LphyDtViterbiRptPdcchGrantStatReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds id 0x30A20003 with 0 as the third argument.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("LphyDtViterbiRptPdcchDlGrantInfoReqDisplayName", typeof(Resources))]
        [LocalizedDescription("LphyDtViterbiRptPdcchDlGrantInfoReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState LphyDtViterbiRptPdcchDlGrantInfoReq
        {
            get { return (LogState)this["LphyDtViterbiRptPdcchDlGrantInfoReq"]; }
            set { this["LphyDtViterbiRptPdcchDlGrantInfoReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds id 0x30A20004 with 1000 as the third argument.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("LphyDtViterbiRptPdcchBlerReqDisplayName", typeof(Resources))]
        [LocalizedDescription("LphyDtViterbiRptPdcchBlerReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState LphyDtViterbiRptPdcchBlerReq
        {
            get { return (LogState)this["LphyDtViterbiRptPdcchBlerReq"]; }
            set { this["LphyDtViterbiRptPdcchBlerReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds id 0x30AA0001 with 1000 as the third argument.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("LphyDtTurboRptDlschBlerReqDisplayName", typeof(Resources))]
        [LocalizedDescription("LphyDtTurboRptDlschBlerReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState LphyDtTurboRptDlschBlerReq
        {
            get { return (LogState)this["LphyDtTurboRptDlschBlerReq"]; }
            set { this["LphyDtTurboRptDlschBlerReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds id 0x30AA0002 with 1000 as the third argument.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("LphyDtTurboRptDlThroughputStatReqDisplayName", typeof(Resources))]
        [LocalizedDescription("LphyDtTurboRptDlThroughputStatReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState LphyDtTurboRptDlThroughputStatReq
        {
            get { return (LogState)this["LphyDtTurboRptDlThroughputStatReq"]; }
            set { this["LphyDtTurboRptDlThroughputStatReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds id 0x301A0001 with 1000 as the third argument.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("LphyDtAfcReportReqDisplayName", typeof(Resources))]
        [LocalizedDescription("LphyDtAfcReportReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState LphyDtAfcReportReq
        {
            get { return (LogState)this["LphyDtAfcReportReq"]; }
            set { this["LphyDtAfcReportReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds id 0x30420003 with 0 as the third argument. It follows 0x30420002 numerically but
        /// is added well after it in Requests.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("LphyDtPdschTmModeInfoReqDisplayName", typeof(Resources))]
        [LocalizedDescription("LphyDtPdschTmModeInfoReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState LphyDtPdschTmModeInfoReq
        {
            get { return (LogState)this["LphyDtPdschTmModeInfoReq"]; }
            set { this["LphyDtPdschTmModeInfoReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds id 0x30520001 with 0 as the third argument.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("LphyDtAperCqiInfoReqDisplayName", typeof(Resources))]
        [LocalizedDescription("LphyDtAperCqiInfoReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState LphyDtAperCqiInfoReq
        {
            get { return (LogState)this["LphyDtAperCqiInfoReq"]; }
            set { this["LphyDtAperCqiInfoReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds id 0x30520002 with 0 as the third argument.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("LphyDtPeriCqiInfoReqDisplayName", typeof(Resources))]
        [LocalizedDescription("LphyDtPeriCqiInfoReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState LphyDtPeriCqiInfoReq
        {
            get { return (LogState)this["LphyDtPeriCqiInfoReq"]; }
            set { this["LphyDtPeriCqiInfoReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds id 0x305A0001 with 0 as the third argument.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("LphyDtCorrInfoReqDisplayName", typeof(Resources))]
        [LocalizedDescription("LphyDtCorrInfoReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState LphyDtCorrInfoReq
        {
            get { return (LogState)this["LphyDtCorrInfoReq"]; }
            set { this["LphyDtCorrInfoReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds id 0x30720001 with 0 as the third argument.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("LphyDtDrxStatusInfoReqDisplayName", typeof(Resources))]
        [LocalizedDescription("LphyDtDrxStatusInfoReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState LphyDtDrxStatusInfoReq
        {
            get { return (LogState)this["LphyDtDrxStatusInfoReq"]; }
            set { this["LphyDtDrxStatusInfoReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds id 0x30820007 with 1000 as the third argument, and is added as the last L entry,
        /// after LphyDtTaInfoReq. Its description key is LphyDtPuschHarqBlerStatReqDescription,
        /// without the Info infix the other keys use, so the resource entry must match that exact
        /// spelling.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("LphyDtPuschHarqBlerStatReqDisplayName", typeof(Resources))]
        [LocalizedDescription("LphyDtPuschHarqBlerStatReqDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState LphyDtPuschHarqBlerStatReq
        {
            get { return (LogState)this["LphyDtPuschHarqBlerStatReq"]; }
            set { this["LphyDtPuschHarqBlerStatReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds id 0x30820006 with 0 as the third argument. It is added to Requests before
        /// LphyDtPuschHarqBlerStatReq even though it is declared after it.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("LphyDtTaInfoReqDisplayName", typeof(Resources))]
        [LocalizedDescription("LphyDtTaInfoReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState LphyDtTaInfoReq
        {
            get { return (LogState)this["LphyDtTaInfoReq"]; }
            set { this["LphyDtTaInfoReq"] = value; }
        }
        

        
        /// <summary>
        /// First of the five T settings, which use consecutive ids 0x70010001 to 0x70010005 in
        /// declaration order and all pass 200 as the third argument. This one maps to 0x70010001.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("TphyDtUePccpchMeasReqDisplayName", typeof(Resources))]
        [LocalizedDescription("TphyDtUePccpchMeasReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState TphyDtUePccpchMeasReq
        {
            get { return (LogState)this["TphyDtUePccpchMeasReq"]; }
            set { this["TphyDtUePccpchMeasReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds id 0x70010002 with 200 as the third argument.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("TphyDtUeTsInfoReqDisplayName", typeof(Resources))]
        [LocalizedDescription("TphyDtUeTsInfoReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState TphyDtUeTsInfoReq
        {
            get { return (LogState)this["TphyDtUeTsInfoReq"]; }
            set { this["TphyDtUeTsInfoReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds id 0x70010003 with 200 as the third argument.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("TphyDtUeDpchInfoReqDisplayName", typeof(Resources))]
        [LocalizedDescription("TphyDtUeDpchInfoReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState TphyDtUeDpchInfoReq
        {
            get { return (LogState)this["TphyDtUeDpchInfoReq"]; }
            set { this["TphyDtUeDpchInfoReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds id 0x70010004 with 200 as the third argument.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("TphyDtUeHsSichInfoReqDisplayName", typeof(Resources))]
        [LocalizedDescription("TphyDtUeHsSichInfoReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState TphyDtUeHsSichInfoReq
        {
            get { return (LogState)this["TphyDtUeHsSichInfoReq"]; }
            set { this["TphyDtUeHsSichInfoReq"] = value; }
        }
        

        
        /// <summary>
        /// Feeds id 0x70010005 with 200 as the third argument.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("TphyDtUeHsdpaInfoReqDisplayName", typeof(Resources))]
        [LocalizedDescription("TphyDtUeHsdpaInfoReqInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState TphyDtUeHsdpaInfoReq
        {
            get { return (LogState)this["TphyDtUeHsdpaInfoReq"]; }
            set { this["TphyDtUeHsdpaInfoReq"] = value; }
        }
        

        
        /// <summary>
        /// The only setting not wrapped in GenericUeCommandRequest. It becomes a
        /// GenericUeQueriedMessageRequest with id 0x70900099 and TechnologyCatMode.LTE, takes no
        /// numeric third argument, and is always the last entry in Requests.
        /// </summary>
        [UserScopedSetting]
        [LocalizedDisplayName("HiSiliconUeTdsRptAllRequestDisplayName", typeof(Resources))]
        [LocalizedDescription("HiSiliconUeTdsRptAllRequestDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [Browsable(true)]
        [LocalizedCategory("UeCommand", typeof(NORRIRA.Equipment.HiSilicon.Properties.Resources))]
        public LogState HiSiliconUeTdsRptAllRequest
        {
            get { return (LogState)this["HiSiliconUeTdsRptAllRequest"]; }
            set { this["HiSiliconUeTdsRptAllRequest"] = value; }
        }
        

        
        
        /// <summary>
        /// Hisilicon Requests list
        /// </summary>
        public override Collection<HiSiliconRequestFrame> Requests
        {
            // Nothing is cached: each read allocates a new collection and reads all 28 settings at
            // that moment. A setting changed after a read shows up only in the next read, and
            // edits to a returned collection affect neither the settings nor later reads.
            get
            {
                Collection<HiSiliconRequestFrame> hisiliconRequestList = new Collection<HiSiliconRequestFrame>();

                // Each raw id is cast to UeCommandRequestId710. C# accepts that cast for any
                // integer whether or not the enum declares a member with that value, so a mistyped
                // id still compiles. The setting enters through Value(), while the third argument
                // is a fixed literal per id and is not taken from any setting.
                hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x30820004, LphyDtHarqInfoReq.Value(), 1000)); //0x30820004 : LPHY_DT_HARQ_INFO_REQ
                hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x302A0001, LphyDtMeasInfoReq.Value(), 1000)); //0x302A0001 : LPHY_DT_MEAS_INFO_REQ
                hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x30420001, LphyDtDemPdschMcsStatRptReq.Value(), 1000)); //0x30420001 : LPHY_DT_DEM_PDSCH_MCS_STAT_RPT_REQ
                hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x30420002, LphyDtDemPhichBlerReq.Value(), 1000)); //0x30420002 : LPHY_DT_DEM_PHICH_BLER_REQ
                // From here on, several L entries pass 0 instead of 1000. The choice is fixed per
                // id here, so changing it for one request means editing only its own line.
                hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x30820001, LphyDtUlPowerInfoReq.Value(), 0)); //0x30820001 : LPHY_DT_UL_POWER_INFO_REQ
                hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x30820002, LphyDtUlPuschInfoReq.Value(), 0)); //0x30820002 : LPHY_DT_UL_PUSCH_INFO_REQ
                hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x30820003, LphyDtUlScheduleStatInfoReq.Value(), 0)); //0x30820003 : LPHY_DT_UL_SCHEDULE_STAT_INFO_REQ
                hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x30820005, LphyDtUlAccessInfoReq.Value(), 1000)); //0x30820005 : LPHY_DT_UL_ACCESS_INFO_REQ
                hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x30A20001, LphyDtViterbiRptcfiInfoReq.Value(), 0)); //0x30A20001 : LPHY_DT_VITERBI_RPTCFI_INFO_REQ
                hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x30A20002, LphyDtViterbiRptPdcchGrantStatReq.Value(), 1000)); //0x30A20002 : LPHY_DT_VITERBI_RPT_PDCCH_GRANT_STAT_REQ
                hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x30A20003, LphyDtViterbiRptPdcchDlGrantInfoReq.Value(), 0)); //0x30A20003 : LPHY_DT_VITERBI_RPT_PDCCH_DL_GRANT_INFO_REQ
                hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x30A20004, LphyDtViterbiRptPdcchBlerReq.Value(), 1000)); //0x30A20004 : LPHY_DT_VITERBI_RPT_PDCCH_BLER_REQ
                hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x30AA0001, LphyDtTurboRptDlschBlerReq.Value(), 1000)); //0x30AA0001 : LPHY_DT_TURBO_RPT_DLSCH_BLER_REQ
                hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x30AA0002, LphyDtTurboRptDlThroughputStatReq.Value(), 1000)); //0x30AA0002 : LPHY_DT_TURBO_RPT_DL_THROUGHPUT_STAT_REQ
                hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x301A0001, LphyDtAfcReportReq.Value(), 1000)); //0x301A0001 : LPHY_DT_AFC_REPORT_REQ
                hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x30420003, LphyDtPdschTmModeInfoReq.Value(), 0)); //0x30420003 : LPHY_DT_DEM_PDSCH_TM_MODE_INFO_REQ
                hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x30520001, LphyDtAperCqiInfoReq.Value(), 0)); //0x30520001 : LPHY_DT_APER_CQI_INFO_REQ
                hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x30520002, LphyDtPeriCqiInfoReq.Value(), 0)); //0x30520002 : LPHY_DT_PERI_CQI_INFO_REQ
                hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x305A0001, LphyDtCorrInfoReq.Value(), 0)); //0x305A0001 : LPHY_DT_CORR_INFO_REQ
                hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x30720001, LphyDtDrxStatusInfoReq.Value(), 0)); //0x30720001 : LPHY_DT_DRX_STATUS_INFO_REQ
                // This entry (0x30820006) is added before 0x30820007, the reverse of the property
                // declaration order. The order of the returned list follows these Add calls, not
                // the layout of the class.
                hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x30820006, LphyDtTaInfoReq.Value(), 0)); //0x30820006 : LPHY_DT_TA_INFO_REQ
                hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x30820007, LphyDtPuschHarqBlerStatReq.Value(), 1000)); //0x30820007 : LPHY_DT_PUSCH_HARQ_BLER_STAT_REQ
                
                    // The five T entries are indented deeper but are added unconditionally, like
                    // every other line here. Each passes 200 as the third argument.
                    hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x70010001, TphyDtUePccpchMeasReq.Value(), 200)); //0x70010001 : TPHY_DT_UE_PCCPCH_MEAS_REQ
                    hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x70010002, TphyDtUeTsInfoReq.Value(), 200)); //0x70010002 : TPHY_DT_UE_TS_INFO_REQ
                    hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x70010003, TphyDtUeDpchInfoReq.Value(), 200)); //0x70010003 : TPHY_DT_UE_DPCH_INFO_REQ
                    hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x70010004, TphyDtUeHsSichInfoReq.Value(), 200)); //0x70010004 : TPHY_DT_UE_HS_SICH_INFO_REQ
                    hisiliconRequestList.Add(new GenericUeCommandRequest((UeCommandRequestId710)0x70010005, TphyDtUeHsdpaInfoReq.Value(), 200)); //0x70010005 : TPHY_DT_UE_HSDPA_INFO_REQ
                
                // Added last, so any consumer that walks the list in order reaches this
                // queried-message request after all 27 command requests.
                hisiliconRequestList.Add(new GenericUeQueriedMessageRequest((UeCommandRequestId710)0x70900099, HiSiliconUeTdsRptAllRequest.Value(), TechnologyCatMode.LTE));//0x70900099: TDS_RPT_ALL_REQ

                // The collection returned holds 28 entries, one for each setting property, each
                // property used exactly once, in the order of the Add calls above.
                return hisiliconRequestList;
            }
        }
        
        

        #endregion Properties

        /// <summary>
        /// Creates a string representation of the current object.
        /// </summary>
        /// <returns>The string representation of the current <see cref="T:System.Object"/>.</returns>
        public override string ToString()
        {
            // Returns an empty string whatever the setting values are, so printing or displaying
            // this object shows none of its settings.
            return string.Empty;
        }

        #region ISerializable

        /// <summary>
        /// Initializes a new instance of the <see cref="UeCommandSettings"/> class.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        protected UeCommandSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param>
        /// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param>
        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only the base class's data is written. This class declares no fields, since every
            // value lives under its key in the base settings, so there is nothing to add here. The
            // protected constructor taking SerializationInfo is its counterpart and likewise
            // defers fully to the base.
            base.GetObjectData(info, context);
        }

        #endregion ISerializable
    }
}
