namespace NORRIRA.Equipment.Qualcomm.Properties {
    internal partial class Resources {
        
        internal static string LteMl1ConnectedModeLteIntrafrequencyMeasurementResultsDescription {
            get {
                return ResourceManager.GetString("LteMl1ConnectedModeLteIntrafrequencyMeasurementResultsDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1ConnectedModeLteIntrafrequencyMeasurementResultsName {
            get {
                return ResourceManager.GetString("LteMl1ConnectedModeLteIntrafrequencyMeasurementResultsName", resourceCulture);
            }
        }
        
        internal static string LteMl1ConnModeNeighborMeasurementReqRespDescription {
            get {
                return ResourceManager.GetString("LteMl1ConnModeNeighborMeasurementReqRespDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1ConnModeNeighborMeasurementReqRespName {
            get {
                return ResourceManager.GetString("LteMl1ConnModeNeighborMeasurementReqRespName", resourceCulture);
            }
        }
        
        internal static string LteMl1DciInformationReportDescription {
            get {
                return ResourceManager.GetString("LteMl1DciInformationReportDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1DciInformationReportName {
            get {
                return ResourceManager.GetString("LteMl1DciInformationReportName", resourceCulture);
            }
        }
        
        internal static string LteMl1DownlinkCommonConfigurationDescription {
            get {
                return ResourceManager.GetString("LteMl1DownlinkCommonConfigurationDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1DownlinkCommonConfigurationName {
            get {
                return ResourceManager.GetString("LteMl1DownlinkCommonConfigurationName", resourceCulture);
            }
        }
        
        internal static string LteMl1DownlinkDedicatedConfigurationDescription {
            get {
                return ResourceManager.GetString("LteMl1DownlinkDedicatedConfigurationDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1DownlinkDedicatedConfigurationName {
            get {
                return ResourceManager.GetString("LteMl1DownlinkDedicatedConfigurationName", resourceCulture);
            }
        }
        
        internal static string LteMl1GmTxReportDescription {
            get {
                return ResourceManager.GetString("LteMl1GmTxReportDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1GmTxReportName {
            get {
                return ResourceManager.GetString("LteMl1GmTxReportName", resourceCulture);
            }
        }
        
        internal static string LteMl1GrantManagerCommonConfigurationDescription {
            get {
                return ResourceManager.GetString("LteMl1GrantManagerCommonConfigurationDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1GrantManagerCommonConfigurationName {
            get {
                return ResourceManager.GetString("LteMl1GrantManagerCommonConfigurationName", resourceCulture);
            }
        }
        
        internal static string LteMl1GrantManagerDedicatedConfigurationDescription {
            get {
                return ResourceManager.GetString("LteMl1GrantManagerDedicatedConfigurationDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1GrantManagerDedicatedConfigurationName {
            get {
                return ResourceManager.GetString("LteMl1GrantManagerDedicatedConfigurationName", resourceCulture);
            }
        }
        
        internal static string LteMl1IdleNeighborCellMeasurementDescription {
            get {
                return ResourceManager.GetString("LteMl1IdleNeighborCellMeasurementDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1IdleNeighborCellMeasurementName {
            get {
                return ResourceManager.GetString("LteMl1IdleNeighborCellMeasurementName", resourceCulture);
            }
        }
        
        internal static string LteMl1InitialAcquisitionResultsDescription {
            get {
                return ResourceManager.GetString("LteMl1InitialAcquisitionResultsDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1InitialAcquisitionResultsName {
            get {
                return ResourceManager.GetString("LteMl1InitialAcquisitionResultsName", resourceCulture);
            }
        }
        
        internal static string LteMl1NeighborMeasurementDescription {
            get {
                return ResourceManager.GetString("LteMl1NeighborMeasurementDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1NeighborMeasurementName {
            get {
                return ResourceManager.GetString("LteMl1NeighborMeasurementName", resourceCulture);
            }
        }
        
        internal static string LteMl1PbchDecodeLogPacketDescription {
            get {
                return ResourceManager.GetString("LteMl1PbchDecodeLogPacketDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1PbchDecodeLogPacketName {
            get {
                return ResourceManager.GetString("LteMl1PbchDecodeLogPacketName", resourceCulture);
            }
        }
        
        internal static string LteMl1PdcchPhichIndicationReportDescription {
            get {
                return ResourceManager.GetString("LteMl1PdcchPhichIndicationReportDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1PdcchPhichIndicationReportName {
            get {
                return ResourceManager.GetString("LteMl1PdcchPhichIndicationReportName", resourceCulture);
            }
        }
        
        internal static string LteMl1PdschStatIndicationDescription {
            get {
                return ResourceManager.GetString("LteMl1PdschStatIndicationDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1PdschStatIndicationName {
            get {
                return ResourceManager.GetString("LteMl1PdschStatIndicationName", resourceCulture);
            }
        }
        
        internal static string LteMl1PrachConfigurationDescription {
            get {
                return ResourceManager.GetString("LteMl1PrachConfigurationDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1PrachConfigurationName {
            get {
                return ResourceManager.GetString("LteMl1PrachConfigurationName", resourceCulture);
            }
        }
        
        internal static string LteMl1PucchPowerControlDescription {
            get {
                return ResourceManager.GetString("LteMl1PucchPowerControlDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1PucchPowerControlName {
            get {
                return ResourceManager.GetString("LteMl1PucchPowerControlName", resourceCulture);
            }
        }
        
        internal static string LteMl1PuschPowerControlDescription {
            get {
                return ResourceManager.GetString("LteMl1PuschPowerControlDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1PuschPowerControlName {
            get {
                return ResourceManager.GetString("LteMl1PuschPowerControlName", resourceCulture);
            }
        }
        
        internal static string LteMl1RadioLinkMonitoringDescription {
            get {
                return ResourceManager.GetString("LteMl1RadioLinkMonitoringDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1RadioLinkMonitoringName {
            get {
                return ResourceManager.GetString("LteMl1RadioLinkMonitoringName", resourceCulture);
            }
        }
        
        internal static string LteMl1RandomAccessRequestReportDescription {
            get {
                return ResourceManager.GetString("LteMl1RandomAccessRequestReportDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1RandomAccessRequestReportName {
            get {
                return ResourceManager.GetString("LteMl1RandomAccessRequestReportName", resourceCulture);
            }
        }
        
        internal static string LteMl1RandomAccessResponseReportDescription {
            get {
                return ResourceManager.GetString("LteMl1RandomAccessResponseReportDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1RandomAccessResponseReportName {
            get {
                return ResourceManager.GetString("LteMl1RandomAccessResponseReportName", resourceCulture);
            }
        }
        
        internal static string LteMl1ReselectionCandidatesLogPacketDescription {
            get {
                return ResourceManager.GetString("LteMl1ReselectionCandidatesLogPacketDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1ReselectionCandidatesLogPacketName {
            get {
                return ResourceManager.GetString("LteMl1ReselectionCandidatesLogPacketName", resourceCulture);
            }
        }
        
        internal static string LteMl1ServingCellMeasurementResultDescription {
            get {
                return ResourceManager.GetString("LteMl1ServingCellMeasurementResultDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1ServingCellMeasurementResultName {
            get {
                return ResourceManager.GetString("LteMl1ServingCellMeasurementResultName", resourceCulture);
            }
        }
        
        internal static string LteMl1ServingCellMeasurementsAndEvaluationDescription {
            get {
                return ResourceManager.GetString("LteMl1ServingCellMeasurementsAndEvaluationDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1ServingCellMeasurementsAndEvaluationName {
            get {
                return ResourceManager.GetString("LteMl1ServingCellMeasurementsAndEvaluationName", resourceCulture);
            }
        }
        
        internal static string LteMl1TddAckNakReportDescription {
            get {
                return ResourceManager.GetString("LteMl1TddAckNakReportDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1TddAckNakReportName {
            get {
                return ResourceManager.GetString("LteMl1TddAckNakReportName", resourceCulture);
            }
        }
        
        internal static string LteMl1TddConfigurationDescription {
            get {
                return ResourceManager.GetString("LteMl1TddConfigurationDescription", resourceCulture);
            }
        }
        
        internal static string LteMl1TddConfigurationName {
            get {
                return ResourceManager.GetString("LteMl1TddConfigurationName", resourceCulture);
            }
        }
        
        internal static string LteMl1UeMobilityStateChangeDescription {
            get {
                return ResourceManager.GetString("LteMl1UeMobilityStateChangeDescription", resourceCulture);
            }
        }
    }
}
