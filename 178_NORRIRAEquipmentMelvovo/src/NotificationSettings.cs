// Written from its callers (it stood nowhere), as EventSettings.cs is: one flag per notification of the daemon
// (ApiEnums.Notifications), under the texts NotificationResources.Designer.cs names.
namespace NORRIRA.Equipment.Melvovo.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.Melvovo.Properties;

    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class NotificationSettings : PersistentSettingsBase
    {
        public NotificationSettings()
        {
        }

        public NotificationSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

        public override string ToString()
        {
            return String.Empty;
        }

        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("AvailablePlmnListDescription", typeof(NotificationResources))]
        [LocalizedDisplayName("AvailablePlmnListName", typeof(NotificationResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool AvailablePlmnList
        {
            get { return (bool)this["AvailablePlmnList"]; }
            set { this["AvailablePlmnList"] = value; }
        }

        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("CellMeasReportDescription", typeof(NotificationResources))]
        [LocalizedDisplayName("CellMeasReportName", typeof(NotificationResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool CellMeasReport
        {
            get { return (bool)this["CellMeasReport"]; }
            set { this["CellMeasReport"] = value; }
        }

        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("EfBinaryRspDescription", typeof(NotificationResources))]
        [LocalizedDisplayName("EfBinaryRspName", typeof(NotificationResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool EfBinaryRsp
        {
            get { return (bool)this["EfBinaryRsp"]; }
            set { this["EfBinaryRsp"] = value; }
        }

        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("EfRecordRspDescription", typeof(NotificationResources))]
        [LocalizedDisplayName("EfRecordRspName", typeof(NotificationResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool EfRecordRsp
        {
            get { return (bool)this["EfRecordRsp"]; }
            set { this["EfRecordRsp"] = value; }
        }

        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("EpsBearerEstablishedDescription", typeof(NotificationResources))]
        [LocalizedDisplayName("EpsBearerEstablishedName", typeof(NotificationResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool EpsBearerEstablished
        {
            get { return (bool)this["EpsBearerEstablished"]; }
            set { this["EpsBearerEstablished"] = value; }
        }

        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("EpsBearerModifiedDescription", typeof(NotificationResources))]
        [LocalizedDisplayName("EpsBearerModifiedName", typeof(NotificationResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool EpsBearerModified
        {
            get { return (bool)this["EpsBearerModified"]; }
            set { this["EpsBearerModified"] = value; }
        }

        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("EpsBearerReleasedDescription", typeof(NotificationResources))]
        [LocalizedDisplayName("EpsBearerReleasedName", typeof(NotificationResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool EpsBearerReleased
        {
            get { return (bool)this["EpsBearerReleased"]; }
            set { this["EpsBearerReleased"] = value; }
        }

        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("LchEntityParamsChangedDescription", typeof(NotificationResources))]
        [LocalizedDisplayName("LchEntityParamsChangedName", typeof(NotificationResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool LchEntityParamsChanged
        {
            get { return (bool)this["LchEntityParamsChanged"]; }
            set { this["LchEntityParamsChanged"] = value; }
        }

        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("PdcpEntityParamsChangedDescription", typeof(NotificationResources))]
        [LocalizedDisplayName("PdcpEntityParamsChangedName", typeof(NotificationResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool PdcpEntityParamsChanged
        {
            get { return (bool)this["PdcpEntityParamsChanged"]; }
            set { this["PdcpEntityParamsChanged"] = value; }
        }

        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("PdnEstablishedDescription", typeof(NotificationResources))]
        [LocalizedDisplayName("PdnEstablishedName", typeof(NotificationResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool PdnEstablished
        {
            get { return (bool)this["PdnEstablished"]; }
            set { this["PdnEstablished"] = value; }
        }

        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("PdnReleasedDescription", typeof(NotificationResources))]
        [LocalizedDisplayName("PdnReleasedName", typeof(NotificationResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool PdnReleased
        {
            get { return (bool)this["PdnReleased"]; }
            set { this["PdnReleased"] = value; }
        }

        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("PlmnListUpdatedDescription", typeof(NotificationResources))]
        [LocalizedDisplayName("PlmnListUpdatedName", typeof(NotificationResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool PlmnListUpdated
        {
            get { return (bool)this["PlmnListUpdated"]; }
            set { this["PlmnListUpdated"] = value; }
        }

        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("RbParamsChangedDescription", typeof(NotificationResources))]
        [LocalizedDisplayName("RbParamsChangedName", typeof(NotificationResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool RbParamsChanged
        {
            get { return (bool)this["RbParamsChanged"]; }
            set { this["RbParamsChanged"] = value; }
        }

        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("TrackingAreaIdListChangedDescription", typeof(NotificationResources))]
        [LocalizedDisplayName("TrackingAreaIdListChangedName", typeof(NotificationResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool TrackingAreaIdListChanged
        {
            get { return (bool)this["TrackingAreaIdListChanged"]; }
            set { this["TrackingAreaIdListChanged"] = value; }
        }

        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDescription("AvailablePlmnDescription", typeof(NotificationResources))]
        [LocalizedDisplayName("AvailablePlmnName", typeof(NotificationResources))]
        [NotifyParentProperty(true)]
        [UserScopedSetting]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [Browsable(true)]
        public bool AvailablePlmn
        {
            get { return (bool)this["AvailablePlmn"]; }
            set { this["AvailablePlmn"] = value; }
        }
    }
}
