using System;
using System.Configuration;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.ComponentModel;
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.Melvovo.Settings {
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class CommandSettings : PersistentSettingsBase {
        
        public CommandSettings() {
        }
        
        public CommandSettings(string instanceIdentity) : 
                base(instanceIdentity) {
        }
        
        public override string ToString() {
            return string.Empty;
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("AttachReqEpsBearerInfoDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("AttachReqEpsBearerInfoName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool AttachReqEpsBearerInfo {
            get {
                return ((bool)(this["AttachReqEpsBearerInfo"]));
            }
            set {
                this["AttachReqEpsBearerInfo"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("BlockErrorRateStatsDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("BlockErrorRateStatsName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool BlockErrorRateStats {
            get {
                return ((bool)(this["BlockErrorRateStats"]));
            }
            set {
                this["BlockErrorRateStats"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("BufferStatusReportDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("BufferStatusReportName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool BufferStatusReport {
            get {
                return ((bool)(this["BufferStatusReport"]));
            }
            set {
                this["BufferStatusReport"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("CampCellInfoDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("CampCellInfoName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool CampCellInfo {
            get {
                return ((bool)(this["CampCellInfo"]));
            }
            set {
                this["CampCellInfo"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("CellReselectionInfoDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("CellReselectionInfoName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool CellReselectionInfo {
            get {
                return ((bool)(this["CellReselectionInfo"]));
            }
            set {
                this["CellReselectionInfo"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("CqiConfigDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("CqiConfigName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool CqiConfig {
            get {
                return ((bool)(this["CqiConfig"]));
            }
            set {
                this["CqiConfig"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("EfBinaryReqDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("EfBinaryReqName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(false)]
        public bool EfBinaryReq {
            get {
                return ((bool)(this["EfBinaryReq"]));
            }
            set {
                this["EfBinaryReq"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("EfRecordReqDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("EfRecordReqName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(false)]
        public bool EfRecordReq {
            get {
                return ((bool)(this["EfRecordReq"]));
            }
            set {
                this["EfRecordReq"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("EmmStateInfoDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("EmmStateInfoName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool EmmStateInfo {
            get {
                return ((bool)(this["EmmStateInfo"]));
            }
            set {
                this["EmmStateInfo"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("EntityPdcpParamsDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("EntityPdcpParamsName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool EntityPdcpParams {
            get {
                return ((bool)(this["EntityPdcpParams"]));
            }
            set {
                this["EntityPdcpParams"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("EntityThroughputDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("EntityThroughputName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool EntityThroughput {
            get {
                return ((bool)(this["EntityThroughput"]));
            }
            set {
                this["EntityThroughput"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("EpsBearerIdListDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("EpsBearerIdListName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool EpsBearerIdList {
            get {
                return ((bool)(this["EpsBearerIdList"]));
            }
            set {
                this["EpsBearerIdList"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("EpsBearerInfoDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("EpsBearerInfoName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool EpsBearerInfo {
            get {
                return ((bool)(this["EpsBearerInfo"]));
            }
            set {
                this["EpsBearerInfo"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("HarqStatsDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("HarqStatsName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool HarqStats {
            get {
                return ((bool)(this["HarqStats"]));
            }
            set {
                this["HarqStats"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("InitialCellSelectionConfigDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("InitialCellSelectionConfigName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool InitialCellSelectionConfig {
            get {
                return ((bool)(this["InitialCellSelectionConfig"]));
            }
            set {
                this["InitialCellSelectionConfig"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("LchEntityParamsDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("LchEntityParamsName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool LchEntityParams {
            get {
                return ((bool)(this["LchEntityParams"]));
            }
            set {
                this["LchEntityParams"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("MacStatsDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("MacStatsName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool MacStats {
            get {
                return ((bool)(this["MacStats"]));
            }
            set {
                this["MacStats"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("NasInfoDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("NasInfoName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool NasInfo {
            get {
                return ((bool)(this["NasInfo"]));
            }
            set {
                this["NasInfo"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("NetworkStatusDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("NetworkStatusName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool NetworkStatus {
            get {
                return ((bool)(this["NetworkStatus"]));
            }
            set {
                this["NetworkStatus"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("PdnListDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("PdnListName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool PdnList {
            get {
                return ((bool)(this["PdnList"]));
            }
            set {
                this["PdnList"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("PhyRbInfoDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("PhyRbInfoName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(false)]
        public bool PhyRbInfo {
            get {
                return ((bool)(this["PhyRbInfo"]));
            }
            set {
                this["PhyRbInfo"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("PlmnListDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("PlmnListName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool PlmnList {
            get {
                return ((bool)(this["PlmnList"]));
            }
            set {
                this["PlmnList"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("PlmnSelectionModeDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("PlmnSelectionModeName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool PlmnSelectionMode {
            get {
                return ((bool)(this["PlmnSelectionMode"]));
            }
            set {
                this["PlmnSelectionMode"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(false)]
        public bool PhyStats {
            get {
                return ((bool)(this["PhyStats"]));
            }
            set {
                this["PhyStats"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("PhyRxStatsDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("PhyRxStatsName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool PhyRxStats {
            get {
                return ((bool)(this["PhyRxStats"]));
            }
            set {
                this["PhyRxStats"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("PhyTxStatsDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("PhyTxStatsName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool PhyTxStats {
            get {
                return ((bool)(this["PhyTxStats"]));
            }
            set {
                this["PhyTxStats"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("RadioResourceControlInfoDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("RadioResourceControlInfoName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool RadioResourceControlInfo {
            get {
                return ((bool)(this["RadioResourceControlInfo"]));
            }
            set {
                this["RadioResourceControlInfo"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("RbParamsDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("RbParamsName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool RbParams {
            get {
                return ((bool)(this["RbParams"]));
            }
            set {
                this["RbParams"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("TrackingAreaIdListDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("TrackingAreaIdListName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool TrackingAreaIdList {
            get {
                return ((bool)(this["TrackingAreaIdList"]));
            }
            set {
                this["TrackingAreaIdList"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("UplinkMcsConfigDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("UplinkMcsConfigName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool UplinkMcsConfig {
            get {
                return ((bool)(this["UplinkMcsConfig"]));
            }
            set {
                this["UplinkMcsConfig"] = value;
            }
        }
        
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [LocalizedDescription("DownlinkMcsConfigDescription", typeof(Properties.CommandResources))]
        [LocalizedDisplayName("DownlinkMcsConfigName", typeof(Properties.CommandResources))]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(BoolDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public bool DownlinkMcsConfig {
            get {
                return ((bool)(this["DownlinkMcsConfig"]));
            }
            set {
                this["DownlinkMcsConfig"] = value;
            }
        }

        protected CommandSettings(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {

        }

    }
}
