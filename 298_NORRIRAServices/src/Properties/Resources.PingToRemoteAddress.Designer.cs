namespace NORRIRA.Services.Properties {
    internal partial class Resources {

        internal static string PingResponseMaxTimeDisplayName {
            get {
                return ResourceManager.GetString("PingResponseMaxTimeDisplayName", resourceCulture);
            }
        }

        internal static string PingResponseMaxTimeValidation {
            get {
                return ResourceManager.GetString("PingResponseMaxTimeValidation", resourceCulture);
            }
        }

        internal static string PingServiceDescription {
            get {
                return ResourceManager.GetString("PingServiceDescription", resourceCulture);
            }
        }

        internal static string PnScanServiceDescription {
            get {
                return ResourceManager.GetString("PnScanServiceDescription", resourceCulture);
            }
        }

        internal static string PortDescription {
            get {
                return ResourceManager.GetString("PortDescription", resourceCulture);
            }
        }

        internal static string PortDisplayName {
            get {
                return ResourceManager.GetString("PortDisplayName", resourceCulture);
            }
        }

        internal static string PortReceiveDescription {
            get {
                return ResourceManager.GetString("PortReceiveDescription", resourceCulture);
            }
        }

        internal static string PortReceiveDisplayName {
            get {
                return ResourceManager.GetString("PortReceiveDisplayName", resourceCulture);
            }
        }

        internal static string PreambleScanServiceDescription {
            get {
                return ResourceManager.GetString("PreambleScanServiceDescription", resourceCulture);
            }
        }

        internal static string PreBufferLengthDescription {
            get {
                return ResourceManager.GetString("PreBufferLengthDescription", resourceCulture);
            }
        }

        internal static string PreBufferLengthDisplayName {
            get {
                return ResourceManager.GetString("PreBufferLengthDisplayName", resourceCulture);
            }
        }

        internal static string PredefinedDefaultSet {
            get {
                return ResourceManager.GetString("PredefinedDefaultSet", resourceCulture);
            }
        }

        internal static string ProxyDescription {
            get {
                return ResourceManager.GetString("ProxyDescription", resourceCulture);
            }
        }

        internal static string ProxyDisplayName {
            get {
                return ResourceManager.GetString("ProxyDisplayName", resourceCulture);
            }
        }

        internal static string PSAttachServiceDescription {
            get {
                return ResourceManager.GetString("PSAttachServiceDescription", resourceCulture);
            }
        }

        internal static string PSDetachServiceDescription {
            get {
                return ResourceManager.GetString("PSDetachServiceDescription", resourceCulture);
            }
        }

        internal static string PttAddRecipientOnlyCreateContactDescription {
            get {
                return ResourceManager.GetString("PttAddRecipientOnlyCreateContactDescription", resourceCulture);
            }
        }

        internal static string PttAddRecipientOnlyCreateContactDisplayName {
            get {
                return ResourceManager.GetString("PttAddRecipientOnlyCreateContactDisplayName", resourceCulture);
            }
        }

        internal static string PttAddRecipientServiceDescription {
            get {
                return ResourceManager.GetString("PttAddRecipientServiceDescription", resourceCulture);
            }
        }

        internal static string PttDisableServiceDescription {
            get {
                return ResourceManager.GetString("PttDisableServiceDescription", resourceCulture);
            }
        }

        internal static string PttEnableServiceDescription {
            get {
                return ResourceManager.GetString("PttEnableServiceDescription", resourceCulture);
            }
        }

        internal static string PttEndCallServiceDescription {
            get {
                return ResourceManager.GetString("PttEndCallServiceDescription", resourceCulture);
            }
        }

        internal static string PttPressPttButtonServiceDescription {
            get {
                return ResourceManager.GetString("PttPressPttButtonServiceDescription", resourceCulture);
            }
        }

        internal static string PttReceiveAlertMessageIndexDescription {
            get {
                return ResourceManager.GetString("PttReceiveAlertMessageIndexDescription", resourceCulture);
            }
        }

        internal static string PttReceiveAlertMessageIndexDisplayName {
            get {
                return ResourceManager.GetString("PttReceiveAlertMessageIndexDisplayName", resourceCulture);
            }
        }

        internal static string PttReceiveAlertServiceDescription {
            get {
                return ResourceManager.GetString("PttReceiveAlertServiceDescription", resourceCulture);
            }
        }

        internal static string PttReleaseFloorServiceDescription {
            get {
                return ResourceManager.GetString("PttReleaseFloorServiceDescription", resourceCulture);
            }
        }

        internal static string PttRequestFloorServiceDescription {
            get {
                return ResourceManager.GetString("PttRequestFloorServiceDescription", resourceCulture);
            }
        }

        internal static string PttSendAlertMessageIndexDescription {
            get {
                return ResourceManager.GetString("PttSendAlertMessageIndexDescription", resourceCulture);
            }
        }

        internal static string PttSendAlertMessageIndexDisplayName {
            get {
                return ResourceManager.GetString("PttSendAlertMessageIndexDisplayName", resourceCulture);
            }
        }

        internal static string PttSendAlertServiceDescription {
            get {
                return ResourceManager.GetString("PttSendAlertServiceDescription", resourceCulture);
            }
        }

        internal static string PttStartCallServiceDescription {
            get {
                return ResourceManager.GetString("PttStartCallServiceDescription", resourceCulture);
            }
        }

        internal static string PttStartTeamCallAddressDescription {
            get {
                return ResourceManager.GetString("PttStartTeamCallAddressDescription", resourceCulture);
            }
        }

        internal static string PttStartTeamCallAddressDisplayName {
            get {
                return ResourceManager.GetString("PttStartTeamCallAddressDisplayName", resourceCulture);
            }
        }

        internal static string PttStartTeamCallServiceDescription {
            get {
                return ResourceManager.GetString("PttStartTeamCallServiceDescription", resourceCulture);
            }
        }

        internal static string PublicKeyFileDescription {
            get {
                return ResourceManager.GetString("PublicKeyFileDescription", resourceCulture);
            }
        }

        internal static string PublicKeyFileDisplayName {
            get {
                return ResourceManager.GetString("PublicKeyFileDisplayName", resourceCulture);
            }
        }

        internal static string Rate1To171 {
            get {
                return ResourceManager.GetString("Rate1To171", resourceCulture);
            }
        }

        internal static string Rate2To80 {
            get {
                return ResourceManager.GetString("Rate2To80", resourceCulture);
            }
        }

        internal static string Rate4To40 {
            get {
                return ResourceManager.GetString("Rate4To40", resourceCulture);
            }
        }

        internal static string Rate8To16 {
            get {
                return ResourceManager.GetString("Rate8To16", resourceCulture);
            }
        }

        internal static string ReBufferLengthDescription {
            get {
                return ResourceManager.GetString("ReBufferLengthDescription", resourceCulture);
            }
        }

        internal static string ReBufferLengthDisplayName {
            get {
                return ResourceManager.GetString("ReBufferLengthDisplayName", resourceCulture);
            }
        }

        internal static string RecordFileStorageDescription {
            get {
                return ResourceManager.GetString("RecordFileStorageDescription", resourceCulture);
            }
        }

        internal static string RecordFileStorageDisplayName {
            get {
                return ResourceManager.GetString("RecordFileStorageDisplayName", resourceCulture);
            }
        }

        internal static string RecordingThresholdDisplayName {
            get {
                return ResourceManager.GetString("RecordingThresholdDisplayName", resourceCulture);
            }
        }

        internal static string RecordingThreshollDescription {
            get {
                return ResourceManager.GetString("RecordingThreshollDescription", resourceCulture);
            }
        }

        internal static string RegistrarPasswordDescription {
            get {
                return ResourceManager.GetString("RegistrarPasswordDescription", resourceCulture);
            }
        }

        internal static string RegistrarPasswordDisplayName {
            get {
                return ResourceManager.GetString("RegistrarPasswordDisplayName", resourceCulture);
            }
        }

        internal static string RegistrarUserDescription {
            get {
                return ResourceManager.GetString("RegistrarUserDescription", resourceCulture);
            }
        }

        internal static string RegistrarUserDisplayName {
            get {
                return ResourceManager.GetString("RegistrarUserDisplayName", resourceCulture);
            }
        }

        internal static string RegistrationSettingTypeDescription {
            get {
                return ResourceManager.GetString("RegistrationSettingTypeDescription", resourceCulture);
            }
        }

        internal static string RegistrationSettingTypeDisplayName {
            get {
                return ResourceManager.GetString("RegistrationSettingTypeDisplayName", resourceCulture);
            }
        }

        internal static string RemoteAddressDescription {
            get {
                return ResourceManager.GetString("RemoteAddressDescription", resourceCulture);
            }
        }

        internal static string RemoteAddressDisplayName {
            get {
                return ResourceManager.GetString("RemoteAddressDisplayName", resourceCulture);
            }
        }
    }
}
