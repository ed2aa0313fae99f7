namespace NORRIRA.Equipment.Qualcomm.Properties {
    internal partial class Resources {
        
        internal static string FullTestDataServiceOptionCountersName {
            get {
                return ResourceManager.GetString("FullTestDataServiceOptionCounters", resourceCulture);
            }
        }
        
        internal static string GlobalIcmpv4StatsName {
            get {
                return ResourceManager.GetString("GlobalIcmpv4Stats", resourceCulture);
            }
        }
        
        internal static string GlobalIcmpv6StatsName {
            get {
                return ResourceManager.GetString("GlobalIcmpv6Stats", resourceCulture);
            }
        }
        
        internal static string GlobalIpStatsName {
            get {
                return ResourceManager.GetString("GlobalIpStats", resourceCulture);
            }
        }
        
        internal static string GlobalIpv6StatsName {
            get {
                return ResourceManager.GetString("GlobalIpv6Stats", resourceCulture);
            }
        }
        
        internal static string GlobalTcpStatsName {
            get {
                return ResourceManager.GetString("GlobalTcpStats", resourceCulture);
            }
        }
        
        internal static string GlobalUdpStatsName {
            get {
                return ResourceManager.GetString("GlobalUdpStats", resourceCulture);
            }
        }
        
        internal static string GprsAirInterfaceSummaryName {
            get {
                return ResourceManager.GetString("GprsAirInterfaceSummary", resourceCulture);
            }
        }
        
        internal static string GprsCellOptionsName {
            get {
                return ResourceManager.GetString("GprsCellOptions", resourceCulture);
            }
        }
        
        internal static string GprsEgprsMacDownlinkAcknackName {
            get {
                return ResourceManager.GetString("GprsEgprsMacDownlinkAcknack", resourceCulture);
            }
        }
        
        internal static string GprsEgprsMacUplinkAcknackName {
            get {
                return ResourceManager.GetString("GprsEgprsMacUplinkAcknack", resourceCulture);
            }
        }
        
        internal static string GprsEgprsRlcDownlinkHeaderName {
            get {
                return ResourceManager.GetString("GprsEgprsRlcDownlinkHeader", resourceCulture);
            }
        }
        
        internal static string GprsEgprsRlcUlStatisticsName {
            get {
                return ResourceManager.GetString("GprsEgprsRlcUlStatistics", resourceCulture);
            }
        }
        
        internal static string GprsEgprsRlcUplinkHeaderName {
            get {
                return ResourceManager.GetString("GprsEgprsRlcUplinkHeader", resourceCulture);
            }
        }
        
        internal static string GprsGeneralParametersName {
            get {
                return ResourceManager.GetString("GprsGeneralParameters", resourceCulture);
            }
        }
        
        internal static string GprsIndicatorsName {
            get {
                return ResourceManager.GetString("GprsIndicators", resourceCulture);
            }
        }
        
        internal static string GprsMobileAllocationName {
            get {
                return ResourceManager.GetString("GprsMobileAllocation", resourceCulture);
            }
        }
        
        internal static string GprsPowerControlParametersName {
            get {
                return ResourceManager.GetString("GprsPowerControlParameters", resourceCulture);
            }
        }
        
        internal static string GprsSmGmmOtaSignalingMessageName {
            get {
                return ResourceManager.GetString("GprsSmGmmOtaSignalingMessage", resourceCulture);
            }
        }
        
        internal static string GpsDecodedAlmanacName {
            get {
                return ResourceManager.GetString("GpsDecodedAlmanac", resourceCulture);
            }
        }
        
        internal static string GpsDecodedEphemerisName {
            get {
                return ResourceManager.GetString("GpsDecodedEphemeris", resourceCulture);
            }
        }
        
        internal static string GpsMeasurementName {
            get {
                return ResourceManager.GetString("GpsMeasurement", resourceCulture);
            }
        }
        
        internal static string GpsVisitParametersName {
            get {
                return ResourceManager.GetString("GpsVisitParameters", resourceCulture);
            }
        }
        
        internal static string GrantedQosLoggingExtName {
            get {
                return ResourceManager.GetString("GrantedQosLoggingExt", resourceCulture);
            }
        }
        
        internal static string GrantedQosLoggingName {
            get {
                return ResourceManager.GetString("GrantedQosLogging", resourceCulture);
            }
        }
        
        internal static string Grr3gReselectionMeasurementsName {
            get {
                return ResourceManager.GetString("Grr3gReselectionMeasurements", resourceCulture);
            }
        }
        
        internal static string Grr3gReselectionMeasurementsParametersName {
            get {
                return ResourceManager.GetString("Grr3gReselectionMeasurementsParameters", resourceCulture);
            }
        }
        
        internal static string GrrCellReselectionMeasurementsName {
            get {
                return ResourceManager.GetString("GrrCellReselectionMeasurements", resourceCulture);
            }
        }
        
        internal static string GrrCellReselectionParametersName {
            get {
                return ResourceManager.GetString("GrrCellReselectionParameters", resourceCulture);
            }
        }
        
        internal static string GrrPacketSystemInformation1Name {
            get {
                return ResourceManager.GetString("GrrPacketSystemInformation1", resourceCulture);
            }
        }
        
        internal static string GrrPacketSystemInformation2Name {
            get {
                return ResourceManager.GetString("GrrPacketSystemInformation2", resourceCulture);
            }
        }
        
        internal static string GrrPacketSystemInformation3Name {
            get {
                return ResourceManager.GetString("GrrPacketSystemInformation3", resourceCulture);
            }
        }
        
        internal static string GrrStateName {
            get {
                return ResourceManager.GetString("GrrState", resourceCulture);
            }
        }
        
        internal static string Gsm3gDedicatedMeasurementsName {
            get {
                return ResourceManager.GetString("Gsm3gDedicatedMeasurements", resourceCulture);
            }
        }
        
        internal static string GsmAfcAdjustName {
            get {
                return ResourceManager.GetString("GsmAfcAdjust", resourceCulture);
            }
        }
        
        internal static string GsmCsDataRxFramesName {
            get {
                return ResourceManager.GetString("GsmCsDataRxFrames", resourceCulture);
            }
        }
        
        internal static string GsmCsDataTxFramesName {
            get {
                return ResourceManager.GetString("GsmCsDataTxFrames", resourceCulture);
            }
        }
        
        internal static string GsmDedicatedModeFillSampleRamName {
            get {
                return ResourceManager.GetString("GsmDedicatedModeFillSampleRam", resourceCulture);
            }
        }
        
        internal static string GsmDedicatedModeWcdmaCellListName {
            get {
                return ResourceManager.GetString("GsmDedicatedModeWcdmaCellList", resourceCulture);
            }
        }
        
        internal static string GsmGl1HardwareCommandName {
            get {
                return ResourceManager.GetString("GsmGl1HardwareCommand", resourceCulture);
            }
        }
        
        internal static string GsmIdleModeWcdmaKnownListName {
            get {
                return ResourceManager.GetString("GsmIdleModeWcdmaKnownList", resourceCulture);
            }
        }
        
        internal static string GsmL1BurstMetricsName {
            get {
                return ResourceManager.GetString("GsmL1BurstMetrics", resourceCulture);
            }
        }
        
        internal static string GsmL1EnhancedMessageMetricsName {
            get {
                return ResourceManager.GetString("GsmL1EnhancedMessageMetrics", resourceCulture);
            }
        }
        
        internal static string GsmL1EsaicDataMetricsDescription {
            get {
                return ResourceManager.GetString("GsmL1EsaicDataMetricsDescription", resourceCulture);
            }
        }
        
        internal static string GsmL1EsaicDataMetricsName {
            get {
                return ResourceManager.GetString("GsmL1EsaicDataMetrics", resourceCulture);
            }
        }
        
        internal static string GsmL1EsaicVoiceMetricsDescription {
            get {
                return ResourceManager.GetString("GsmL1EsaicVoiceMetricsDescription", resourceCulture);
            }
        }
        
        internal static string GsmL1EsaicVoiceMetricsName {
            get {
                return ResourceManager.GetString("GsmL1EsaicVoiceMetrics", resourceCulture);
            }
        }
        
        internal static string GsmL1FcchDecodeName {
            get {
                return ResourceManager.GetString("GsmL1FcchDecode", resourceCulture);
            }
        }
        
        internal static string GsmL1GstmrAdjName {
            get {
                return ResourceManager.GetString("GsmL1GstmrAdj", resourceCulture);
            }
        }
        
        internal static string GsmL1MonitorBurstsName {
            get {
                return ResourceManager.GetString("GsmL1MonitorBursts", resourceCulture);
            }
        }
        
        internal static string GsmL1NeighborCellAcquisitionName {
            get {
                return ResourceManager.GetString("GsmL1NeighborCellAcquisition", resourceCulture);
            }
        }
        
        internal static string GsmL1NeighborCellAuxiliaryMeasurementsName {
            get {
                return ResourceManager.GetString("GsmL1NeighborCellAuxiliaryMeasurements", resourceCulture);
            }
        }
        
        internal static string GsmL1NeighborCellBcchBurstMetricsName {
            get {
                return ResourceManager.GetString("GsmL1NeighborCellBcchBurstMetrics", resourceCulture);
            }
        }
        
        internal static string GsmL1NeighborCellBcchMessageMetricsName {
            get {
                return ResourceManager.GetString("GsmL1NeighborCellBcchMessageMetrics", resourceCulture);
            }
        }
        
        internal static string GsmL1NeighborCellSchBurstMetricsName {
            get {
                return ResourceManager.GetString("GsmL1NeighborCellSchBurstMetrics", resourceCulture);
            }
        }
        
        internal static string GsmL1NeighborCellSchMessageMetricsName {
            get {
                return ResourceManager.GetString("GsmL1NeighborCellSchMessageMetrics", resourceCulture);
            }
        }
        
        internal static string GsmL1NeighborCellSchMetricsV2Name {
            get {
                return ResourceManager.GetString("GsmL1NeighborCellSchMetricsV2", resourceCulture);
            }
        }
    }
}
