namespace NORRIRA.Equipment.Qualcomm.Properties {
    internal partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEvDo Data Packet.
        /// </summary>
        internal static string Evdo1xMulticarrierForwardLinkPhysicalLayerPacketName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("Evdo1xMulticarrierForwardLinkPhysicalLayerPacketName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Information used for decoding 1xEvDo Multicarrier Forward Link Physical Layer Packet.
        /// </summary>
        internal static string EvDo1xMulticarrierFwdLinkPacketHeaderInfoDescription {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xMulticarrierFwdLinkPacketHeaderInfoDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EvDo1xMulticarrierFwdLinkPacketHeaderInfo.
        /// </summary>
        internal static string EvDo1xMulticarrierFwdLinkPacketHeaderInfoName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xMulticarrierFwdLinkPacketHeaderInfoName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EvDo Forward packet statistics.
        /// </summary>
        internal static string EvDo1xMultiCarrierMultiUserPacketForwardStatisticsDescription {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xMultiCarrierMultiUserPacketForwardStatisticsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEv-Do Forward TRAFFIC User Statistics.
        /// </summary>
        internal static string EvDo1xMultiCarrierMultiUserPacketForwardStatisticsName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xMultiCarrierMultiUserPacketForwardStatisticsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SN PCP statistics.
        /// </summary>
        internal static string EvDo1xMulticarrierPCPPacketStatisticsDescription {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xMulticarrierPCPPacketStatisticsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EvDo SN PCP packet statistics.
        /// </summary>
        internal static string EvDo1xMulticarrierPCPPacketStatisticsName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xMulticarrierPCPPacketStatisticsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active sets are for each Sector.
        /// </summary>
        internal static string EvDo1xMulticarrierPilotSetsDescription {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xMulticarrierPilotSetsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pilot Sets.
        /// </summary>
        internal static string EvDo1xMulticarrierPilotSetsName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xMulticarrierPilotSetsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power Levels in multicarrier.
        /// </summary>
        internal static string EvDo1xMulticarrierPowerDescription {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xMulticarrierPowerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EvDo1x Multi Carrier Power.
        /// </summary>
        internal static string EvDo1xMulticarrierPowerName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xMulticarrierPowerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEvDo Data Packet.
        /// </summary>
        internal static string EvDo1xMulticarrierReverseLinkPhysicalLayerPacketDescription {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xMulticarrierReverseLinkPhysicalLayerPacketDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEvDo Data Packet.
        /// </summary>
        internal static string EvDo1xMulticarrierReverseLinkPhysicalLayerPacketName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xMulticarrierReverseLinkPhysicalLayerPacketName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EvDo1xMulticastEcbStatus.
        /// </summary>
        internal static string EvDo1xMulticastEcbStatusName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xMulticastEcbStatusName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEvDo BCMCS Multicast Logical Channel Metrics.
        /// </summary>
        internal static string EvDo1xMulticastLogicalChannelMetricsName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xMulticastLogicalChannelMetricsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EvDo1xMulticastPacketRateMetrics.
        /// </summary>
        internal static string EvDo1xMulticastPacketRateMetricsName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xMulticastPacketRateMetricsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEvDo BCMCS Multicast Physical Channel Metrics.
        /// </summary>
        internal static string EvDo1xMulticastPhysicalChannelMetricsName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xMulticastPhysicalChannelMetricsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to forward statistics.
        /// </summary>
        internal static string EvDo1xMultiMRLPFwdStatsDescription {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xMultiMRLPFwdStatsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEvDo Multi carrier MRLP Forward Statistic.
        /// </summary>
        internal static string EvDo1xMultiMRLPFwdStatsName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xMultiMRLPFwdStatsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to reverse statistics.
        /// </summary>
        internal static string EvDo1xMultiMRLPRevStatsDescription {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xMultiMRLPRevStatsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEvDo Multi Carrier MRLP Reverse Statistic.
        /// </summary>
        internal static string EvDo1xMultiMRLPRevStatsName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xMultiMRLPRevStatsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Packets Received.
        /// </summary>
        internal static string Evdo1xMultiMRLPRxPktsDescription {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("Evdo1xMultiMRLPRxPktsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEvDo Multi Carrier MRLP Packets Received.
        /// </summary>
        internal static string Evdo1xMultiMRLPRxPktsName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("Evdo1xMultiMRLPRxPktsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Packets Transmitted.
        /// </summary>
        internal static string EvDo1xMultiMRLPTxPacketsDescription {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xMultiMRLPTxPacketsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEvDo Multi Carrier MRLP Packets Transmitted.
        /// </summary>
        internal static string EvDo1xMultiMRLPTxPacketsName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xMultiMRLPTxPacketsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EvDo1xMultiMrlpFwdStatistics.
        /// </summary>
        internal static string EvDo1xMultirlpfwdstatisticsName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xMultirlpfwdstatisticsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EvDo1xMultiMrlpRevStatistics.
        /// </summary>
        internal static string EvDo1xMultirlprevstatisticsName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xMultirlprevstatisticsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEvDO Page Message.
        /// </summary>
        internal static string EvDo1xPageMessageName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xPageMessageName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 	Pilot Sets.
        /// </summary>
        internal static string EvDo1xPilotSetsName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xPilotSetsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Pilot Sets Ver2 captures all the Pilot information including the pilot strengths of the Active and the Candidate Sets.
        /// </summary>
        internal static string EvDo1xPilotSetsVer2Description {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xPilotSetsVer2Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pilot Sets (Ver2).
        /// </summary>
        internal static string EvDo1xPilotSetsVer2DisplayName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xPilotSetsVer2DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EvDo1xChannelPilotSetsVer2.
        /// </summary>
        internal static string EvDo1xPilotSetsVer2Name {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xPilotSetsVer2Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power Levels in 1xEV-DO.
        /// </summary>
        internal static string EvDo1xPowerDescription {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xPowerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEV-DO Power.
        /// </summary>
        internal static string EvDo1xPowerDisplayName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xPowerDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EvDo1xPower.
        /// </summary>
        internal static string EvDo1xPowerName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xPowerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EvDo1xReacquisitionInformation.
        /// </summary>
        internal static string EvDo1xReacquisitionInformationName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xReacquisitionInformationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEvDO Receive Access Terminal Identifier List.
        /// </summary>
        internal static string EvDo1xReceiveAtiListName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xReceiveAtiListName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEvDo Revamufwdstats.
        /// </summary>
        internal static string EvDo1xRevamufwdstatsName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xRevamufwdstatsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEvDo Revamupuserstats.
        /// </summary>
        internal static string EvDo1xRevamupuserstatsName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xRevamupuserstatsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEvDo Revapcppktstats.
        /// </summary>
        internal static string EvDo1xRevapcppktstatsName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xRevapcppktstatsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEvDo RevArAUpdateInfo.
        /// </summary>
        internal static string EvDo1xRevarabupdateinfoName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xRevarabupdateinfoName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEvDo Revarlarqstatus.
        /// </summary>
        internal static string EvDo1xRevarlarqstatusName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xRevarlarqstatusName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEvDo Revarlgains.
        /// </summary>
        internal static string EvDo1xRevarlgainsName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xRevarlgainsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEvDo Revarlmetrics.
        /// </summary>
        internal static string EvDo1xRevarlmetricsName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xRevarlmetricsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEvDo Revarlpktstatus.
        /// </summary>
        internal static string EvDo1xRevarlpktstatusName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xRevarlpktstatusName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEvDo RevArMac3PacketInfo.
        /// </summary>
        internal static string EvDo1xRevarmac3packetinfoName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xRevarmac3packetinfoName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEvDo RevArMac3T2presource.
        /// </summary>
        internal static string EvDo1xRevarmac3t2presourceName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xRevarmac3t2presourceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEvDo RevArUptclist.
        /// </summary>
        internal static string EvDo1xRevaruptclistName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xRevaruptclistName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1xEvDo Revasufwdstats.
        /// </summary>
        internal static string EvDo1xRevasufwdstatsName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xRevasufwdstatsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reverse Activity Bits.
        /// </summary>
        internal static string EvDo1xReverseActivityBitsBufferDescription {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xReverseActivityBitsBufferDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EvDo 1x Reverse Activity Bits.
        /// </summary>
        internal static string EvDo1xReverseActivityBitsBufferDisplayName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xReverseActivityBitsBufferDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EvDo1xRevCdmaActivityBit.
        /// </summary>
        internal static string EvDo1xReverseActivityBitsBufferName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xReverseActivityBitsBufferName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EvDo1xReverseActivityBits.
        /// </summary>
        internal static string EvDo1xReverseActivityBitsName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xReverseActivityBitsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Snapshot for the last received Reverse Link Packet.
        /// </summary>
        internal static string EvDo1xReverseLinkPacketSnapshotName {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xReverseLinkPacketSnapshotName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reverse Link Packet Summary.
        /// </summary>
        internal static string EvDo1xReverseLinkPacketSummaryDescription {
            get {
                return global::NORRIRA.Equipment.Qualcomm.Properties.Resources.ResourceManager.GetString("EvDo1xReverseLinkPacketSummaryDescription", resourceCulture);
            }
        }
    }
}
