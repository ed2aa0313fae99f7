namespace NORRIRA.Equipment.Qualcomm.Properties {
    
    
    internal partial class Resources {
        internal static string TdscdmaMeasurementQualityResultLogPacketName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 57525), resourceCulture);
            }
        }
        internal static string TdscdmaMeasurementRscpDescription
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 33903), resourceCulture);
            }
        }
        internal static string TdscdmaMeasurementRscpName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 10795), resourceCulture);
            }
        }
        internal static string TdscdmaMeasurementSib19Description
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 9111), resourceCulture);
            }
        }
        internal static string TdscdmaMeasurementSib19Name
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 53826), resourceCulture);
            }
        }
        internal static string TdscdmaRachConfigurationDescription
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 54632), resourceCulture);
            }
        }
        internal static string TdscdmaRachConfigurationName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 53305), resourceCulture);
            }
        }
        internal static string TdscdmaRrcCellIdDescription
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 64868), resourceCulture);
            }
        }
        internal static string TdscdmaRrcCellIdName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 34180), resourceCulture);
            }
        }
        internal static string TdscdmaRrcModesAndStatesDescription
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 1425), resourceCulture);
            }
        }
        internal static string TdscdmaRrcModesAndStatesName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 38375), resourceCulture);
            }
        }
        internal static string TdscdmaRrcSignalingMessageLogPacketDescription
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 19177), resourceCulture);
            }
        }
        internal static string TdscdmaRrcSignalingMessageLogPacketName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 56952), resourceCulture);
            }
        }
        internal static string TdscdmaRxdTableDescription
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 3155), resourceCulture);
            }
        }
        internal static string TdscdmaRxdTableName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 45759), resourceCulture);
            }
        }
        internal static string TdscdmaTfwCqiDescription
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("̨̛̘̜̯̘̙̟̿̏̈̏̆̊̿̍̂̎̈̂̂̄̅̚", 875), resourceCulture);
            }
        }
        internal static string TdscdmaTfwCqiName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("æÖÁÑÖßÓæÔÅñÃÛüÓß×", 178), resourceCulture);
            }
        }
        internal static string TdscdmaTfwHsschDecodingResultsDescription
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 6625), resourceCulture);
            }
        }
        internal static string TdscdmaTfwHsschDecodingResultsName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 23787), resourceCulture);
            }
        }
        internal static string TdscdmaTfwTrackingModeDescription
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 37988), resourceCulture);
            }
        }
        internal static string TdscdmaTfwTrackingModeName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 29295), resourceCulture);
            }
        }
        internal static string TdscdmaTfwUplinkReportDescription
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 26192), resourceCulture);
            }
        }
        internal static string TdscdmaTfwUplinkReportName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 45325), resourceCulture);
            }
        }
        internal static string TdscdmaUlMacCfgLogPacketDescription
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 33230), resourceCulture);
            }
        }
        internal static string TdscdmaUlMacCfgLogPacketName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 39172), resourceCulture);
            }
        }
        internal static string TdscdmaUlRlcAmStatisticsDescription
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 23422), resourceCulture);
            }
        }
        internal static string TdscdmaUlRlcAmStatisticsName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 3574), resourceCulture);
            }
        }
        internal static string TdscdmaUlRlcStateDescription
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 17472), resourceCulture);
            }
        }
        internal static string TdscdmaUlRlcStateName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 40497), resourceCulture);
            }
        }
        internal static string NORRIRA
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 34304), resourceCulture);
            }
        }
        internal static string NorriraPrintLogName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 22045), resourceCulture);
            }
        }
        internal static string NorriraRrcSignalingMessagesName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 30571), resourceCulture);
            }
        }
        internal static string TheEquipmentsStateDoesNotAllow
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 47851), resourceCulture);
            }
        }
        internal static string TheValueForPdpType
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 9555), resourceCulture);
            }
        }
        internal static string TimeoutWhenCommunicatingWithDevice
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 11670), resourceCulture);
            }
        }
        internal static string TimingAdvanceName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 60283), resourceCulture);
            }
        }
        internal static string ToggleAllLogsAndEventsDescription
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 25741), resourceCulture);
            }
        }
        internal static string ToggleAllLogsAndEventsName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 41874), resourceCulture);
            }
        }
        internal static string TransceiverResourceManagerTrmName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 61716), resourceCulture);
            }
        }
        internal static string TransmitScheduledResultsName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 1840), resourceCulture);
            }
        }
        internal static string TriageVer2Name
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 51807), resourceCulture);
            }
        }
        internal static string TXVocoderPCMPacketName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 31111), resourceCulture);
            }
        }
        internal static string UlHsDpcchDebugLogPacketName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 37873), resourceCulture);
            }
        }
        internal static string UlHsDpcchInformationLogPacketName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 32548), resourceCulture);
            }
        }
        internal static string UlHsDpcchInformationLogPacketV2Name
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 26157), resourceCulture);
            }
        }
        internal static string UmtsNasConnectionBearerCapabilityName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 62541), resourceCulture);
            }
        }
        internal static string UmtsNasCsConnectionManagementCallChangeInformationName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 4395), resourceCulture);
            }
        }
        internal static string UmtsNasCsConnectionManagementCallReleaseInformationName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 23124), resourceCulture);
            }
        }
        internal static string UmtsNasCsConnectionManagementCallSetupName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 10565), resourceCulture);
            }
        }
        internal static string UmtsNasEplmnListName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 62661), resourceCulture);
            }
        }
        internal static string UmtsNasGmmStateName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 50807), resourceCulture);
            }
        }
        internal static string UmtsNasMmCharacteristicsName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 45348), resourceCulture);
            }
        }
        internal static string UmtsNasMmStateName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 60480), resourceCulture);
            }
        }
        internal static string UmtsNasPsConnectionManagementName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 4249), resourceCulture);
            }
        }
        internal static string UmtsNasQosName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 33611), resourceCulture);
            }
        }
        internal static string UmtsNasRegStateName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 28969), resourceCulture);
            }
        }
        internal static string UmtsNasSignalingName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 14607), resourceCulture);
            }
        }
        internal static string UmtsUeDynamicIdName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 60948), resourceCulture);
            }
        }
        internal static string UmtsUeStaticIdName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 21285), resourceCulture);
            }
        }
        internal static string UnframedAnReceivedPppName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 54216), resourceCulture);
            }
        }
        internal static string UnframedAnTransmitPppName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 33831), resourceCulture);
            }
        }
        internal static string UnframedRmReceivedPppName
        {
            get
            {
                return ResourceManager.GetString(StringDecryptor.Decrypt("", 56602), resourceCulture);
            }
        }
    }
}
