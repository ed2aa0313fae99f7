namespace NORRIRA.InformationElement.Properties {
    internal partial class Resources {
        
        internal static string EpsPdschBlockErrorRateTb1AckCount {
            get {
                return ResourceManager.GetString("EpsPdschBlockErrorRateTb1AckCount", resourceCulture);
            }
        }
        
        internal static string EpsPdschBlockErrorRateTb1NackCount {
            get {
                return ResourceManager.GetString("EpsPdschBlockErrorRateTb1NackCount", resourceCulture);
            }
        }
        
        internal static string EpsPdschInitialBlockErrorRate {
            get {
                return ResourceManager.GetString("EpsPdschInitialBlockErrorRate", resourceCulture);
            }
        }
        
        internal static string EpsPdschModulation {
            get {
                return ResourceManager.GetString("EpsPdschModulation", resourceCulture);
            }
        }
        
        internal static string EpsPdschModulationCodingScheme {
            get {
                return ResourceManager.GetString("EpsPdschModulationCodingScheme", resourceCulture);
            }
        }
        
        internal static string EpsPdschModulationCodingSchemeDistribution {
            get {
                return ResourceManager.GetString("EpsPdschModulationCodingSchemeDistribution", resourceCulture);
            }
        }
        
        internal static string EpsPdschModulationDistribution {
            get {
                return ResourceManager.GetString("EpsPdschModulationDistribution", resourceCulture);
            }
        }
        
        internal static string EpsPdschPhysicalThroughputPerCarrier {
            get {
                return ResourceManager.GetString("EpsPdschPhysicalThroughputPerCarrier", resourceCulture);
            }
        }
        
        internal static string EpsPdschPhysicalThroughputPerCodeword {
            get {
                return ResourceManager.GetString("EpsPdschPhysicalThroughputPerCodeword", resourceCulture);
            }
        }
        
        internal static string EpsPdschPhysicalTotalThroughput {
            get {
                return ResourceManager.GetString("EpsPdschPhysicalTotalThroughput", resourceCulture);
            }
        }
        
        internal static string EpsPdschResidualBlockErrorRate {
            get {
                return ResourceManager.GetString("EpsPdschResidualBlockErrorRate", resourceCulture);
            }
        }
        
        internal static string EpsPdschResourceBlockAllocationCount {
            get {
                return ResourceManager.GetString("EpsPdschResourceBlockAllocationCount", resourceCulture);
            }
        }
        
        internal static string EpsPdschResourceBlocks {
            get {
                return ResourceManager.GetString("EpsPdschResourceBlocks", resourceCulture);
            }
        }
        
        internal static string EpsPdschResourceBlocksPercentage {
            get {
                return ResourceManager.GetString("EpsPdschResourceBlocksPercentage", resourceCulture);
            }
        }
        
        internal static string EpsPdschResourceBlockStart {
            get {
                return ResourceManager.GetString("EpsPdschResourceBlockStart", resourceCulture);
            }
        }
        
        internal static string EpsPdschTransmissionDistributionBlockCountCw0Accumulated {
            get {
                return ResourceManager.GetString("EpsPdschTransmissionDistributionBlockCountCw0Accumulated", resourceCulture);
            }
        }
        
        internal static string EpsPdschTransmissionDistributionBlockCountCw0Current {
            get {
                return ResourceManager.GetString("EpsPdschTransmissionDistributionBlockCountCw0Current", resourceCulture);
            }
        }
        
        internal static string EpsPdschTransmissionDistributionBlockCountCw1Accumulated {
            get {
                return ResourceManager.GetString("EpsPdschTransmissionDistributionBlockCountCw1Accumulated", resourceCulture);
            }
        }
        
        internal static string EpsPdschTransmissionDistributionBlockCountCw1Current {
            get {
                return ResourceManager.GetString("EpsPdschTransmissionDistributionBlockCountCw1Current", resourceCulture);
            }
        }
        
        internal static string EpsPdschTransmissionDistributionCw0Accumulated {
            get {
                return ResourceManager.GetString("EpsPdschTransmissionDistributionCw0Accumulated", resourceCulture);
            }
        }
        
        internal static string EpsPdschTransmissionDistributionCw0Current {
            get {
                return ResourceManager.GetString("EpsPdschTransmissionDistributionCw0Current", resourceCulture);
            }
        }
        
        internal static string EpsPdschTransmissionDistributionCw1Accumulated {
            get {
                return ResourceManager.GetString("EpsPdschTransmissionDistributionCw1Accumulated", resourceCulture);
            }
        }
        
        internal static string EpsPdschTransmissionDistributionCw1Current {
            get {
                return ResourceManager.GetString("EpsPdschTransmissionDistributionCw1Current", resourceCulture);
            }
        }
        
        internal static string EpsPdschTransportBlockCount {
            get {
                return ResourceManager.GetString("EpsPdschTransportBlockCount", resourceCulture);
            }
        }
        
        internal static string EpsPdschTtiAllocationCount {
            get {
                return ResourceManager.GetString("EpsPdschTtiAllocationCount", resourceCulture);
            }
        }
        
        internal static string EpsPmchDecodingSuccessRate {
            get {
                return ResourceManager.GetString("EpsPmchDecodingSuccessRate", resourceCulture);
            }
        }
        
        internal static string EpsPmchReceivedTransportBlocks {
            get {
                return ResourceManager.GetString("EpsPmchReceivedTransportBlocks", resourceCulture);
            }
        }
        
        internal static string EpsPreCodingMatrixIndicator {
            get {
                return ResourceManager.GetString("EpsPreCodingMatrixIndicator", resourceCulture);
            }
        }
        
        internal static string EpsPssPeakPosition {
            get {
                return ResourceManager.GetString("EpsPssPeakPosition", resourceCulture);
            }
        }
        
        internal static string EpsPssPeakPower {
            get {
                return ResourceManager.GetString("EpsPssPeakPower", resourceCulture);
            }
        }
        
        internal static string EpsPucchGI {
            get {
                return ResourceManager.GetString("EpsPucchGI", resourceCulture);
            }
        }
        
        internal static string EpsPuschAlpha {
            get {
                return ResourceManager.GetString("EpsPuschAlpha", resourceCulture);
            }
        }
        
        internal static string EpsPuschBlockErrorRate {
            get {
                return ResourceManager.GetString("EpsPuschBlockErrorRate", resourceCulture);
            }
        }
        
        internal static string EpsPuschBlockErrorRateAckCount {
            get {
                return ResourceManager.GetString("EpsPuschBlockErrorRateAckCount", resourceCulture);
            }
        }
        
        internal static string EpsPuschBlockErrorRateNackCount {
            get {
                return ResourceManager.GetString("EpsPuschBlockErrorRateNackCount", resourceCulture);
            }
        }
        
        internal static string EpsPuschFI {
            get {
                return ResourceManager.GetString("EpsPuschFI", resourceCulture);
            }
        }
        
        internal static string EpsPuschHarqMaxTransmissions {
            get {
                return ResourceManager.GetString("EpsPuschHarqMaxTransmissions", resourceCulture);
            }
        }
        
        internal static string EpsPuschInitialBlockErrorRate {
            get {
                return ResourceManager.GetString("EpsPuschInitialBlockErrorRate", resourceCulture);
            }
        }
        
        internal static string EpsPuschModulation {
            get {
                return ResourceManager.GetString("EpsPuschModulation", resourceCulture);
            }
        }
        
        internal static string EpsPuschModulationCodingScheme {
            get {
                return ResourceManager.GetString("EpsPuschModulationCodingScheme", resourceCulture);
            }
        }
        
        internal static string EpsPuschModulationCodingSchemeDistribution {
            get {
                return ResourceManager.GetString("EpsPuschModulationCodingSchemeDistribution", resourceCulture);
            }
        }
        
        internal static string EpsPuschP0Nominal {
            get {
                return ResourceManager.GetString("EpsPuschP0Nominal", resourceCulture);
            }
        }
        
        internal static string EpsPuschPhysicalThroughput {
            get {
                return ResourceManager.GetString("EpsPuschPhysicalThroughput", resourceCulture);
            }
        }
        
        internal static string EpsPuschResidualBlockErrorRate {
            get {
                return ResourceManager.GetString("EpsPuschResidualBlockErrorRate", resourceCulture);
            }
        }
        
        internal static string EpsPuschResourceBlockAllocationCount {
            get {
                return ResourceManager.GetString("EpsPuschResourceBlockAllocationCount", resourceCulture);
            }
        }
        
        internal static string EpsPuschResourceBlocks {
            get {
                return ResourceManager.GetString("EpsPuschResourceBlocks", resourceCulture);
            }
        }
        
        internal static string EpsPuschResourceBlocksPercentage {
            get {
                return ResourceManager.GetString("EpsPuschResourceBlocksPercentage", resourceCulture);
            }
        }
        
        internal static string EpsPuschResourceBlockStart {
            get {
                return ResourceManager.GetString("EpsPuschResourceBlockStart", resourceCulture);
            }
        }
        
        internal static string EpsPuschTransmissionDistributionAccumulated {
            get {
                return ResourceManager.GetString("EpsPuschTransmissionDistributionAccumulated", resourceCulture);
            }
        }
        
        internal static string EpsPuschTransmissionDistributionBlockCountAccumulated {
            get {
                return ResourceManager.GetString("EpsPuschTransmissionDistributionBlockCountAccumulated", resourceCulture);
            }
        }
        
        internal static string EpsPuschTransmissionDistributionBlockCountCurrent {
            get {
                return ResourceManager.GetString("EpsPuschTransmissionDistributionBlockCountCurrent", resourceCulture);
            }
        }
        
        internal static string EpsPuschTransmissionDistributionCurrent {
            get {
                return ResourceManager.GetString("EpsPuschTransmissionDistributionCurrent", resourceCulture);
            }
        }
        
        internal static string EpsPuschTtiAllocationCount {
            get {
                return ResourceManager.GetString("EpsPuschTtiAllocationCount", resourceCulture);
            }
        }
        
        internal static string EpsRachCurrentTxPower {
            get {
                return ResourceManager.GetString("EpsRachCurrentTxPower", resourceCulture);
            }
        }
        
        internal static string EpsRachInitialTxPower {
            get {
                return ResourceManager.GetString("EpsRachInitialTxPower", resourceCulture);
            }
        }
        
        internal static string EpsRachLatency {
            get {
                return ResourceManager.GetString("EpsRachLatency", resourceCulture);
            }
        }
        
        internal static string EpsRachMaxPreambles {
            get {
                return ResourceManager.GetString("EpsRachMaxPreambles", resourceCulture);
            }
        }
    }
}
