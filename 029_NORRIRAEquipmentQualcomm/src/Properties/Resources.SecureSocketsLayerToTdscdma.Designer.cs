namespace NORRIRA.Equipment.Qualcomm.Properties {
    internal partial class Resources {
        
        internal static string SecuritySecureSocketsLayerHandshakeProtocolServerHelloName {
            get {
                return ResourceManager.GetString("SecuritySecureSocketsLayerHandshakeProtocolServerHelloName", resourceCulture);
            }
        }
        
        internal static string SecuritySecureSocketsLayerHandshakeProtocolServerrsaKeyExchangeName {
            get {
                return ResourceManager.GetString("SecuritySecureSocketsLayerHandshakeProtocolServerrsaKeyExchangeName", resourceCulture);
            }
        }
        
        internal static string SecuritySecureSocketsLayerReceivedStatisticsName {
            get {
                return ResourceManager.GetString("SecuritySecureSocketsLayerReceivedStatisticsName", resourceCulture);
            }
        }
        
        internal static string SecuritySecureSocketsLayerSessionCipherdataName {
            get {
                return ResourceManager.GetString("SecuritySecureSocketsLayerSessionCipherdataName", resourceCulture);
            }
        }
        
        internal static string SecuritySecureSocketsLayerSessionName {
            get {
                return ResourceManager.GetString("SecuritySecureSocketsLayerSessionName", resourceCulture);
            }
        }
        
        internal static string SecuritySecureSocketsLayerSessionServerCertificationName {
            get {
                return ResourceManager.GetString("SecuritySecureSocketsLayerSessionServerCertificationName", resourceCulture);
            }
        }
        
        internal static string SecuritySecureSocketsLayerSessionStatisticsName {
            get {
                return ResourceManager.GetString("SecuritySecureSocketsLayerSessionStatisticsName", resourceCulture);
            }
        }
        
        internal static string SecuritySecureSocketsLayerTransmittedStatisticsName {
            get {
                return ResourceManager.GetString("SecuritySecureSocketsLayerTransmittedStatisticsName", resourceCulture);
            }
        }
        
        internal static string SendingSMS {
            get {
                return ResourceManager.GetString("SendingSMS", resourceCulture);
            }
        }
        
        internal static string ServiceConfigurationName {
            get {
                return ResourceManager.GetString("ServiceConfigurationName", resourceCulture);
            }
        }
        
        internal static string ServiceConfigurationVer2Name {
            get {
                return ResourceManager.GetString("ServiceConfigurationVer2Name", resourceCulture);
            }
        }
        
        internal static string ServiceConfigurationVersion3Name {
            get {
                return ResourceManager.GetString("ServiceConfigurationVersion3Name", resourceCulture);
            }
        }
        
        internal static string SettingsStateAllOff {
            get {
                return ResourceManager.GetString("SettingsStateAllOff", resourceCulture);
            }
        }
        
        internal static string SettingsStateAllOn {
            get {
                return ResourceManager.GetString("SettingsStateAllOn", resourceCulture);
            }
        }
        
        internal static string SettingsStateNoChange {
            get {
                return ResourceManager.GetString("SettingsStateNoChange", resourceCulture);
            }
        }
        
        internal static string SetUserNameAndPasswordForPdpContextFailed {
            get {
                return ResourceManager.GetString("SetUserNameAndPasswordForPdpContextFailed", resourceCulture);
            }
        }
        
        internal static string SimpleTestDataServiceOptionCountersName {
            get {
                return ResourceManager.GetString("SimpleTestDataServiceOptionCountersName", resourceCulture);
            }
        }
        
        internal static string SMSSent {
            get {
                return ResourceManager.GetString("SMSSent", resourceCulture);
            }
        }
        
        internal static string SndcpActivePdpContextsName {
            get {
                return ResourceManager.GetString("SndcpActivePdpContextsName", resourceCulture);
            }
        }
        
        internal static string SndcpDlTcpHeaderName {
            get {
                return ResourceManager.GetString("SndcpDlTcpHeaderName", resourceCulture);
            }
        }
        
        internal static string SndcpPdpContextInformationName {
            get {
                return ResourceManager.GetString("SndcpPdpContextInformationName", resourceCulture);
            }
        }
        
        internal static string SndcpPduStatisticsName {
            get {
                return ResourceManager.GetString("SndcpPduStatisticsName", resourceCulture);
            }
        }
        
        internal static string SndcpStatesName {
            get {
                return ResourceManager.GetString("SndcpStatesName", resourceCulture);
            }
        }
        
        internal static string SndcpUlTcpHeaderName {
            get {
                return ResourceManager.GetString("SndcpUlTcpHeaderName", resourceCulture);
            }
        }

        internal static string SparseAgcClosedLoopPowerControlName {
            get {
                return ResourceManager.GetString("SparseAgcClosedLoopPowerControlName", resourceCulture);
            }
        }
        
        internal static string SrchTng1xSearcherDumpName {
            get {
                return ResourceManager.GetString("SrchTng1xSearcherDumpName", resourceCulture);
            }
        }
        
        internal static string SrchTngAcquisitionInfoName {
            get {
                return ResourceManager.GetString("SrchTngAcquisitionInfoName", resourceCulture);
            }
        }
        
        internal static string SrchTngAfcInfoName {
            get {
                return ResourceManager.GetString("SrchTngAfcInfoName", resourceCulture);
            }
        }
        
        internal static string SrchTngDemodInfoName {
            get {
                return ResourceManager.GetString("SrchTngDemodInfoName", resourceCulture);
            }
        }
        
        internal static string SrchTngFingerChannelEstimateName {
            get {
                return ResourceManager.GetString("SrchTngFingerChannelEstimateName", resourceCulture);
            }
        }
        
        internal static string SrchTngFingerStatusName {
            get {
                return ResourceManager.GetString("SrchTngFingerStatusName", resourceCulture);
            }
        }
        
        internal static string SrchTngGeneralStatusDescription {
            get {
                return ResourceManager.GetString("SrchTngGeneralStatusDescription", resourceCulture);
            }
        }
        
        internal static string SrchTngGeneralStatusDisplayName {
            get {
                return ResourceManager.GetString("SrchTngGeneralStatusDisplayName", resourceCulture);
            }
        }
        
        internal static string SrchTngGeneralStatusName {
            get {
                return ResourceManager.GetString("SrchTngGeneralStatusName", resourceCulture);
            }
        }
        
        internal static string SrchTngQuickPagingChannelInfoName {
            get {
                return ResourceManager.GetString("SrchTngQuickPagingChannelInfoName", resourceCulture);
            }
        }
        
        internal static string SrchTngSleepStatsName {
            get {
                return ResourceManager.GetString("SrchTngSleepStatsName", resourceCulture);
            }
        }
        
        internal static string StreamingReceptionStatisticsName {
            get {
                return ResourceManager.GetString("StreamingReceptionStatisticsName", resourceCulture);
            }
        }
        
        internal static string SyncChannelName {
            get {
                return ResourceManager.GetString("SyncChannelName", resourceCulture);
            }
        }
        
        internal static string SystemArbitrationModuleName {
            get {
                return ResourceManager.GetString("SystemArbitrationModuleName", resourceCulture);
            }
        }
        
        internal static string SystemDeterminationLastHybridActionName {
            get {
                return ResourceManager.GetString("SystemDeterminationLastHybridActionName", resourceCulture);
            }
        }
        
        internal static string SystemDeterminationLastMainActionName {
            get {
                return ResourceManager.GetString("SystemDeterminationLastMainActionName", resourceCulture);
            }
        }
        
        internal static string SystemLevelTaskProfilingName {
            get {
                return ResourceManager.GetString("SystemLevelTaskProfilingName", resourceCulture);
            }
        }
        
        internal static string TdscdmaCellReselectionConfigurationDescription {
            get {
                return ResourceManager.GetString("TdscdmaCellReselectionConfigurationDescription", resourceCulture);
            }
        }
        
        internal static string TdscdmaCellReselectionConfigurationName {
            get {
                return ResourceManager.GetString("TdscdmaCellReselectionConfigurationName", resourceCulture);
            }
        }
        
        internal static string TdscdmaCellReselectionRankLogPacketDescription {
            get {
                return ResourceManager.GetString("TdscdmaCellReselectionRankLogPacketDescription", resourceCulture);
            }
        }
        
        internal static string TdscdmaCellReselectionRankLogPacketName {
            get {
                return ResourceManager.GetString("TdscdmaCellReselectionRankLogPacketName", resourceCulture);
            }
        }
        
        internal static string TdscdmaDlMacCfgLogPacketDescription {
            get {
                return ResourceManager.GetString("TdscdmaDlMacCfgLogPacketDescription", resourceCulture);
            }
        }
        
        internal static string TdscdmaDlMacCfgLogPacketName {
            get {
                return ResourceManager.GetString("TdscdmaDlMacCfgLogPacketName", resourceCulture);
            }
        }
        
        internal static string TdscdmaDlRlcAmStatisticsDescription {
            get {
                return ResourceManager.GetString("TdscdmaDlRlcAmStatisticsDescription", resourceCulture);
            }
        }
        
        internal static string TdscdmaDlRlcAmStatisticsName {
            get {
                return ResourceManager.GetString("TdscdmaDlRlcAmStatisticsName", resourceCulture);
            }
        }
        
        internal static string TdscdmaDlRlcStateDescription {
            get {
                return ResourceManager.GetString("TdscdmaDlRlcStateDescription", resourceCulture);
            }
        }
        
        internal static string TdscdmaDlRlcStateName {
            get {
                return ResourceManager.GetString("TdscdmaDlRlcStateName", resourceCulture);
            }
        }
        
        internal static string TdscdmaFwEagchDecodingResultsDescription {
            get {
                return ResourceManager.GetString("TdscdmaFwEagchDecodingResultsDescription", resourceCulture);
            }
        }
        
        internal static string TdscdmaFwEagchDecodingResultsName {
            get {
                return ResourceManager.GetString("TdscdmaFwEagchDecodingResultsName", resourceCulture);
            }
        }
        
        internal static string TdscdmaFwEhichDecodingResultsDescription {
            get {
                return ResourceManager.GetString("TdscdmaFwEhichDecodingResultsDescription", resourceCulture);
            }
        }
        
        internal static string TdscdmaFwEhichDecodingResultsName {
            get {
                return ResourceManager.GetString("TdscdmaFwEhichDecodingResultsName", resourceCulture);
            }
        }
        
        internal static string TdscdmaFwEpuchEncodingResultsDescription {
            get {
                return ResourceManager.GetString("TdscdmaFwEpuchEncodingResultsDescription", resourceCulture);
            }
        }
        
        internal static string TdscdmaFwEpuchEncodingResultsName {
            get {
                return ResourceManager.GetString("TdscdmaFwEpuchEncodingResultsName", resourceCulture);
            }
        }
    }
}
