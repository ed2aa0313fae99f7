namespace NORRIRA.Equipment.Qualcomm.Properties {
    internal partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Wart_unframedRm_tx.
        /// </summary>
        internal static string UnframedRmTransmitPppName {
            get {
                return ResourceManager.GetString("UnframedRmTransmitPppName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wart_unframedUm_rx.
        /// </summary>
        internal static string UnframedUmReceivedPppName {
            get {
                return ResourceManager.GetString("UnframedUmReceivedPppName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wart_unframedUm_tx.
        /// </summary>
        internal static string UnframedUmTransmitPppName {
            get {
                return ResourceManager.GetString("UnframedUmTransmitPppName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UET26 - Automatic Framework verification.
        /// </summary>
        internal static string UnitTestProduct {
            get {
                return ResourceManager.GetString("UnitTestProduct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UL_TBF_Datablock_Count.
        /// </summary>
        internal static string UplinkTbfDataBlockCountName {
            get {
                return ResourceManager.GetString("UplinkTbfDataBlockCountName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - Active Set Multi Carrier.
        /// </summary>
        internal static string WcdmaActiveSetMultiCarrierName {
            get {
                return ResourceManager.GetString("WcdmaActiveSetMultiCarrierName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - Active Set.
        /// </summary>
        internal static string WcdmaActiveSetName {
            get {
                return ResourceManager.GetString("WcdmaActiveSetName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ISL1v20 AGC Log Record.
        /// </summary>
        internal static string WcdmaAgcEdition2Name {
            get {
                return ResourceManager.GetString("WcdmaAgcEdition2Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ISL1v2 AGC Log Record.
        /// </summary>
        internal static string WcdmaAgcName {
            get {
                return ResourceManager.GetString("WcdmaAgcName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - AGC.
        /// </summary>
        internal static string WcdmaAgcNewName {
            get {
                return ResourceManager.GetString("WcdmaAgcNewName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ISL1 v2 AGC Log Record.
        /// </summary>
        internal static string WcdmaAgcObsoleteName {
            get {
                return ResourceManager.GetString("WcdmaAgcObsoleteName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ISL1v20 AGC Packet Log Record.
        /// </summary>
        internal static string WcdmaAgcVersion2PacketName {
            get {
                return ResourceManager.GetString("WcdmaAgcVersion2PacketName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - Active Set And Neighbor Finger TA Information.
        /// </summary>
        internal static string WcdmaAsetAndNeighborFingerTaInfoName {
            get {
                return ResourceManager.GetString("WcdmaAsetAndNeighborFingerTaInfoName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - BLER.
        /// </summary>
        internal static string WcdmaBlerName {
            get {
                return ResourceManager.GetString("WcdmaBlerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - Cell ID.
        /// </summary>
        internal static string WcdmaCellIdName {
            get {
                return ResourceManager.GetString("WcdmaCellIdName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - Cell Reselection.
        /// </summary>
        internal static string WcdmaCellReselectionPacketName {
            get {
                return ResourceManager.GetString("WcdmaCellReselectionPacketName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ISL1v20 CM BLER Log Record.
        /// </summary>
        internal static string WcdmaCmBlerPacketName {
            get {
                return ResourceManager.GetString("WcdmaCmBlerPacketName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - Compressed Mode Interfrequency PN.
        /// </summary>
        internal static string WcdmaCmInterfPnVersion2Name {
            get {
                return ResourceManager.GetString("WcdmaCmInterfPnVersion2Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - Compressed Mode Interfrequency Step 1.
        /// </summary>
        internal static string WcdmaCmInterfStep1Version2Name {
            get {
                return ResourceManager.GetString("WcdmaCmInterfStep1Version2Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - Common Physical Channels Downlink.
        /// </summary>
        internal static string WcdmaCommonPhysicalChannelsDownlinkName {
            get {
                return ResourceManager.GetString("WcdmaCommonPhysicalChannelsDownlinkName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - Compressed Mode GSM Measurements.
        /// </summary>
        internal static string WcdmaCompressedModeGsmMeasurementsName {
            get {
                return ResourceManager.GetString("WcdmaCompressedModeGsmMeasurementsName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - Compressed Mode Inter-frequency List Search.
        /// </summary>
        internal static string WcdmaCompressedModeInterfrequencyListSearchName {
            get {
                return ResourceManager.GetString("WcdmaCompressedModeInterfrequencyListSearchName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - Compressed Mode Inter-Frequency PN.
        /// </summary>
        internal static string WcdmaCompressedModeInterFrequencyPnVersion3PacketName {
            get {
                return ResourceManager.GetString("WcdmaCompressedModeInterFrequencyPnVersion3PacketName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - Compressed Mode Inter-frequency Step 1s Search.
        /// </summary>
        internal static string WcdmaCompressedModeInterfrequencyStep1SearchName {
            get {
                return ResourceManager.GetString("WcdmaCompressedModeInterfrequencyStep1SearchName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - Dedicated Physical Channels Downlink.
        /// </summary>
        internal static string WcdmaDedicatedPhysicalChannelsDownlinkName {
            get {
                return ResourceManager.GetString("WcdmaDedicatedPhysicalChannelsDownlinkName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - DL RLC Cipher PDU Combination.
        /// </summary>
        internal static string WcdmaDlRlcCipherPduCombinationName {
            get {
                return ResourceManager.GetString("WcdmaDlRlcCipherPduCombinationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RLC-CPHY Received RLC PDU Command.
        /// </summary>
        internal static string WcdmaDlRlcCipherPduCombinationV1Name {
            get {
                return ResourceManager.GetString("WcdmaDlRlcCipherPduCombinationV1Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - Downlink Transport Channel Debugging.
        /// </summary>
        internal static string WcdmaDownlinkTransportChannelDebuggingName {
            get {
                return ResourceManager.GetString("WcdmaDownlinkTransportChannelDebuggingName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - Downlink Transport Format Combination.
        /// </summary>
        internal static string WcdmaDownlinkTransportFormatCombinationName {
            get {
                return ResourceManager.GetString("WcdmaDownlinkTransportFormatCombinationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - DRX Mode.
        /// </summary>
        internal static string WcdmaDrxModeName {
            get {
                return ResourceManager.GetString("WcdmaDrxModeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DRX Mode Info.
        /// </summary>
        internal static string WcdmaDrxModeObsoleteName {
            get {
                return ResourceManager.GetString("WcdmaDrxModeObsoleteName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - Finger Info for TA and Finger Pilot Channel Parameters.
        /// </summary>
        internal static string WcdmaFingerInfoForTaFingerPilotChannelParametersName {
            get {
                return ResourceManager.GetString("WcdmaFingerInfoForTaFingerPilotChannelParametersName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - L1 FACH Inter-RAT Measurements.
        /// </summary>
        internal static string WcdmaL1FachInterRatMeasurementsPacketName {
            get {
                return ResourceManager.GetString("WcdmaL1FachInterRatMeasurementsPacketName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - L1 FACH Measurement Occasion Info.
        /// </summary>
        internal static string WcdmaL1FachMeasurementOccasionInfoPacketName {
            get {
                return ResourceManager.GetString("WcdmaL1FachMeasurementOccasionInfoPacketName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - L1 Power Control Sync Log.
        /// </summary>
        internal static string WcdmaL1PowerControlSyncLogPacketName {
            get {
                return ResourceManager.GetString("WcdmaL1PowerControlSyncLogPacketName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - L1 Power Control With Compressed Mode.
        /// </summary>
        internal static string WcdmaL1PowerControlWithCompressedModePacketName {
            get {
                return ResourceManager.GetString("WcdmaL1PowerControlWithCompressedModePacketName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - List Search Set at 1148 ms.
        /// </summary>
        internal static string WcdmaListSearch3Name {
            get {
                return ResourceManager.GetString("WcdmaListSearch3Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - List Search Set at 103 ms.
        /// </summary>
        internal static string WcdmaListSearch4103Name {
            get {
                return ResourceManager.GetString("WcdmaListSearch4103Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - List Search Set at 148 ms.
        /// </summary>
        internal static string WcdmaListSearch4148Name {
            get {
                return ResourceManager.GetString("WcdmaListSearch4148Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - List Search.
        /// </summary>
        internal static string WcdmaListSearchVer2Name {
            get {
                return ResourceManager.GetString("WcdmaListSearchVer2Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - List Search.
        /// </summary>
        internal static string WcdmaListSearchVer3Name {
            get {
                return ResourceManager.GetString("WcdmaListSearchVer3Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - List Search at 656 ms.
        /// </summary>
        internal static string WcdmaListSearchVer5Name {
            get {
                return ResourceManager.GetString("WcdmaListSearchVer5Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - List Search at 655 ms.
        /// </summary>
        internal static string WcdmaListSearchVer6Name {
            get {
                return ResourceManager.GetString("WcdmaListSearchVer6Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - MAC Ciphering Configuration.
        /// </summary>
        internal static string WcdmaMacCipheringConfigurationName {
            get {
                return ResourceManager.GetString("WcdmaMacCipheringConfigurationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - MAC DL Logical Channel Parameters.
        /// </summary>
        internal static string WcdmaMacDlLogicalChannelParametersName {
            get {
                return ResourceManager.GetString("WcdmaMacDlLogicalChannelParametersName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - MAC UL Logical Channel Parameters.
        /// </summary>
        internal static string WcdmaDorbeTraLogicalChannelParametersName {
            get {
                return ResourceManager.GetString("WcdmaDorbeTraLogicalChannelParametersName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - MAC UL traffic volume measurement report.
        /// </summary>
        internal static string WcdmaDorbeTraTrafficVolumeMeasurementReportName {
            get {
                return ResourceManager.GetString("WcdmaDorbeTraTrafficVolumeMeasurementReportName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - Neighbor Set.
        /// </summary>
        internal static string WcdmaNeighborSetName {
            get {
                return ResourceManager.GetString("WcdmaNeighborSetName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - Overall Status Report.
        /// </summary>
        internal static string WcdmaOverallStatusReportName {
            get {
                return ResourceManager.GetString("WcdmaOverallStatusReportName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - Physical Channels Uplink.
        /// </summary>
        internal static string WcdmaPhysicalChannelsUplinkName {
            get {
                return ResourceManager.GetString("WcdmaPhysicalChannelsUplinkName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - PN.
        /// </summary>
        internal static string WcdmaPnLogPacketName {
            get {
                return ResourceManager.GetString("WcdmaPnLogPacketName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PN Search log packet.
        /// </summary>
        internal static string WcdmaPnSearchLogPacketEdition2Name {
            get {
                return ResourceManager.GetString("WcdmaPnSearchLogPacketEdition2Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - PRACH.
        /// </summary>
        internal static string WcdmaPrachName {
            get {
                return ResourceManager.GetString("WcdmaPrachName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - RACH Control Parameters.
        /// </summary>
        internal static string WcdmaRachControlParametersName {
            get {
                return ResourceManager.GetString("WcdmaRachControlParametersName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - RACH Parameters.
        /// </summary>
        internal static string WcdmaRachParametersName {
            get {
                return ResourceManager.GetString("WcdmaRachParametersName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - RACH Properties.
        /// </summary>
        internal static string WcdmaRachParametersObsoleteName {
            get {
                return ResourceManager.GetString("WcdmaRachParametersObsoleteName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - Radio Bearer Rates.
        /// </summary>
        internal static string WcdmaRadioBearerRatesName {
            get {
                return ResourceManager.GetString("WcdmaRadioBearerRatesName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WCDMA - RLC DL AM Configuration.
        /// </summary>
        internal static string WcdmaRlcDlAmConfigurationName {
            get {
                return ResourceManager.GetString("WcdmaRlcDlAmConfigurationName", resourceCulture);
            }
        }
    }
}
