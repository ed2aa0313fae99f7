// Written: the strongly typed Resources class that ProducerIdentityExtensions and the
// JalmeVik message table read; its .resx stood nowhere in the tree.
namespace NORRIRA.IdentityRepository.Properties {
    using System;
    using System.Globalization;
    using System.Resources;

    internal class Resources {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    ResourceManager temp = new ResourceManager("NORRIRA.IdentityRepository.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string MessageText_GarterioDeviceInformation {
            get {
                return ResourceManager.GetString("MessageText_GarterioDeviceInformation", resourceCulture);
            }
        }

        internal static string MessageText_GarterioDeviceStatus {
            get {
                return ResourceManager.GetString("MessageText_GarterioDeviceStatus", resourceCulture);
            }
        }

        internal static string MessageText_GarterioRssiScanCalculatedDataResponse {
            get {
                return ResourceManager.GetString("MessageText_GarterioRssiScanCalculatedDataResponse", resourceCulture);
            }
        }

        internal static string MessageText_GarterioRssiScanRawDataResponse {
            get {
                return ResourceManager.GetString("MessageText_GarterioRssiScanRawDataResponse", resourceCulture);
            }
        }

        internal static string MessageText_GarterioRssiScanRequest {
            get {
                return ResourceManager.GetString("MessageText_GarterioRssiScanRequest", resourceCulture);
            }
        }

        internal static string MessageText_GarterioSignalScanRequest {
            get {
                return ResourceManager.GetString("MessageText_GarterioSignalScanRequest", resourceCulture);
            }
        }

        internal static string MessageText_GarterioSignalScanResponse {
            get {
                return ResourceManager.GetString("MessageText_GarterioSignalScanResponse", resourceCulture);
            }
        }

        internal static string MessageText_GarterioSpectrumScanRequest {
            get {
                return ResourceManager.GetString("MessageText_GarterioSpectrumScanRequest", resourceCulture);
            }
        }

        internal static string MessageText_GarterioSpectrumScanResponse {
            get {
                return ResourceManager.GetString("MessageText_GarterioSpectrumScanResponse", resourceCulture);
            }
        }

        internal static string MessageText_GarterioStopScanMessage {
            get {
                return ResourceManager.GetString("MessageText_GarterioStopScanMessage", resourceCulture);
            }
        }

        internal static string MessageText_JalmeVikCDMACellLocation {
            get {
                return ResourceManager.GetString("MessageText_JalmeVikCDMACellLocation", resourceCulture);
            }
        }

        internal static string MessageText_JalmeVikCDMASignalStrength {
            get {
                return ResourceManager.GetString("MessageText_JalmeVikCDMASignalStrength", resourceCulture);
            }
        }

        internal static string MessageText_JalmeVikDataMobileThroughput {
            get {
                return ResourceManager.GetString("MessageText_JalmeVikDataMobileThroughput", resourceCulture);
            }
        }

        internal static string MessageText_JalmeVikDataMobileTotal {
            get {
                return ResourceManager.GetString("MessageText_JalmeVikDataMobileTotal", resourceCulture);
            }
        }

        internal static string MessageText_JalmeVikDataWifiThroughput {
            get {
                return ResourceManager.GetString("MessageText_JalmeVikDataWifiThroughput", resourceCulture);
            }
        }

        internal static string MessageText_JalmeVikDataWifiTotal {
            get {
                return ResourceManager.GetString("MessageText_JalmeVikDataWifiTotal", resourceCulture);
            }
        }

        internal static string MessageText_JalmeVikEVDOCellLocation {
            get {
                return ResourceManager.GetString("MessageText_JalmeVikEVDOCellLocation", resourceCulture);
            }
        }

        internal static string MessageText_JalmeVikEVDOSignalStrength {
            get {
                return ResourceManager.GetString("MessageText_JalmeVikEVDOSignalStrength", resourceCulture);
            }
        }

        internal static string MessageText_JalmeVikGSMCellLocation {
            get {
                return ResourceManager.GetString("MessageText_JalmeVikGSMCellLocation", resourceCulture);
            }
        }

        internal static string MessageText_JalmeVikGSMSignalStrength {
            get {
                return ResourceManager.GetString("MessageText_JalmeVikGSMSignalStrength", resourceCulture);
            }
        }

        internal static string MessageText_JalmeVikLTECellLocation {
            get {
                return ResourceManager.GetString("MessageText_JalmeVikLTECellLocation", resourceCulture);
            }
        }

        internal static string MessageText_JalmeVikLTESignalStrength {
            get {
                return ResourceManager.GetString("MessageText_JalmeVikLTESignalStrength", resourceCulture);
            }
        }

        internal static string MessageText_JalmeVikRatState {
            get {
                return ResourceManager.GetString("MessageText_JalmeVikRatState", resourceCulture);
            }
        }

        internal static string MessageText_JalmeVikRoamingState {
            get {
                return ResourceManager.GetString("MessageText_JalmeVikRoamingState", resourceCulture);
            }
        }

        internal static string MessageText_JalmeVikServiceMode {
            get {
                return ResourceManager.GetString("MessageText_JalmeVikServiceMode", resourceCulture);
            }
        }

        internal static string MessageText_JalmeVikVoiceMOCallAttempt {
            get {
                return ResourceManager.GetString("MessageText_JalmeVikVoiceMOCallAttempt", resourceCulture);
            }
        }

        internal static string MessageText_JalmeVikVoiceMOCallDropped {
            get {
                return ResourceManager.GetString("MessageText_JalmeVikVoiceMOCallDropped", resourceCulture);
            }
        }

        internal static string MessageText_JalmeVikVoiceMOCallEnd {
            get {
                return ResourceManager.GetString("MessageText_JalmeVikVoiceMOCallEnd", resourceCulture);
            }
        }

        internal static string MessageText_JalmeVikWCDMACellLocation {
            get {
                return ResourceManager.GetString("MessageText_JalmeVikWCDMACellLocation", resourceCulture);
            }
        }

        internal static string MessageText_JalmeVikWCDMASignalStrength {
            get {
                return ResourceManager.GetString("MessageText_JalmeVikWCDMASignalStrength", resourceCulture);
            }
        }

        internal static string MessageText_NORRIRAWiFiConnectionInfoReport {
            get {
                return ResourceManager.GetString("MessageText_NORRIRAWiFiConnectionInfoReport", resourceCulture);
            }
        }

        internal static string MessageText_NORRIRAWiFiScanResultReport {
            get {
                return ResourceManager.GetString("MessageText_NORRIRAWiFiScanResultReport", resourceCulture);
            }
        }

        internal static string MessageText_NORRIRAWiFiStateChangeReport {
            get {
                return ResourceManager.GetString("MessageText_NORRIRAWiFiStateChangeReport", resourceCulture);
            }
        }

        internal static string MessageText_TravelPilotGpsTime {
            get {
                return ResourceManager.GetString("MessageText_TravelPilotGpsTime", resourceCulture);
            }
        }

        internal static string MessageText_TravelPilotHeadingSpeed {
            get {
                return ResourceManager.GetString("MessageText_TravelPilotHeadingSpeed", resourceCulture);
            }
        }

        internal static string MessageText_TravelPilotPosition {
            get {
                return ResourceManager.GetString("MessageText_TravelPilotPosition", resourceCulture);
            }
        }

        internal static string MessageText_TravelPilotTelegram {
            get {
                return ResourceManager.GetString("MessageText_TravelPilotTelegram", resourceCulture);
            }
        }

        internal static string MessageText_UnknownJALMEVIK {
            get {
                return ResourceManager.GetString("MessageText_UnknownJALMEVIK", resourceCulture);
            }
        }

        internal static string MessageText_UnknownJALMEVIKDATA {
            get {
                return ResourceManager.GetString("MessageText_UnknownJALMEVIKDATA", resourceCulture);
            }
        }

        internal static string MessageText_UnspecifiedGarterioAPIMessage {
            get {
                return ResourceManager.GetString("MessageText_UnspecifiedGarterioAPIMessage", resourceCulture);
            }
        }

        internal static string MessageText_UnspecifiedGarterioMessage {
            get {
                return ResourceManager.GetString("MessageText_UnspecifiedGarterioMessage", resourceCulture);
            }
        }

        internal static string MessageText_UnspecifiedGarterioRequestMessage {
            get {
                return ResourceManager.GetString("MessageText_UnspecifiedGarterioRequestMessage", resourceCulture);
            }
        }

        internal static string MessageText_UnspecifiedGarterioResponseMessage {
            get {
                return ResourceManager.GetString("MessageText_UnspecifiedGarterioResponseMessage", resourceCulture);
            }
        }

        internal static string ProducerIdentityAltairAirInterface {
            get {
                return ResourceManager.GetString("ProducerIdentityAltairAirInterface", resourceCulture);
            }
        }

        internal static string ProducerIdentityAtCommandResponse {
            get {
                return ResourceManager.GetString("ProducerIdentityAtCommandResponse", resourceCulture);
            }
        }

        internal static string ProducerIdentityAudioQuality {
            get {
                return ResourceManager.GetString("ProducerIdentityAudioQuality", resourceCulture);
            }
        }

        internal static string ProducerIdentityAudioQualityLegacyDataObject {
            get {
                return ResourceManager.GetString("ProducerIdentityAudioQualityLegacyDataObject", resourceCulture);
            }
        }

        internal static string ProducerIdentityCaltavelScanReports {
            get {
                return ResourceManager.GetString("ProducerIdentityCaltavelScanReports", resourceCulture);
            }
        }

        internal static string ProducerIdentityCdmaFollowUe {
            get {
                return ResourceManager.GetString("ProducerIdentityCdmaFollowUe", resourceCulture);
            }
        }

        internal static string ProducerIdentityDataNetworkSettings {
            get {
                return ResourceManager.GetString("ProducerIdentityDataNetworkSettings", resourceCulture);
            }
        }

        internal static string ProducerIdentityDataObjectReport {
            get {
                return ResourceManager.GetString("ProducerIdentityDataObjectReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityDataReport {
            get {
                return ResourceManager.GetString("ProducerIdentityDataReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityDatangGeneratedL3 {
            get {
                return ResourceManager.GetString("ProducerIdentityDatangGeneratedL3", resourceCulture);
            }
        }

        internal static string ProducerIdentityDatangGeneric {
            get {
                return ResourceManager.GetString("ProducerIdentityDatangGeneric", resourceCulture);
            }
        }

        internal static string ProducerIdentityDorleren {
            get {
                return ResourceManager.GetString("ProducerIdentityDorleren", resourceCulture);
            }
        }

        internal static string ProducerIdentityDrtLteScanReport {
            get {
                return ResourceManager.GetString("ProducerIdentityDrtLteScanReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityDrtPosition {
            get {
                return ResourceManager.GetString("ProducerIdentityDrtPosition", resourceCulture);
            }
        }

        internal static string ProducerIdentityDrtScan {
            get {
                return ResourceManager.GetString("ProducerIdentityDrtScan", resourceCulture);
            }
        }

        internal static string ProducerIdentityDrtWimaxScanReport {
            get {
                return ResourceManager.GetString("ProducerIdentityDrtWimaxScanReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityDsPicPcm {
            get {
                return ResourceManager.GetString("ProducerIdentityDsPicPcm", resourceCulture);
            }
        }

        internal static string ProducerIdentityFilemark {
            get {
                return ResourceManager.GetString("ProducerIdentityFilemark", resourceCulture);
            }
        }

        internal static string ProducerIdentityGarterioScan {
            get {
                return ResourceManager.GetString("ProducerIdentityGarterioScan", resourceCulture);
            }
        }

        internal static string ProducerIdentityGsmProtocolReport {
            get {
                return ResourceManager.GetString("ProducerIdentityGsmProtocolReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityGsmUplinkEricssonMtr {
            get {
                return ResourceManager.GetString("ProducerIdentityGsmUplinkEricssonMtr", resourceCulture);
            }
        }

        internal static string ProducerIdentityH245Report {
            get {
                return ResourceManager.GetString("ProducerIdentityH245Report", resourceCulture);
            }
        }

        internal static string ProducerIdentityHiSiliconGenericFrame {
            get {
                return ResourceManager.GetString("ProducerIdentityHiSiliconGenericFrame", resourceCulture);
            }
        }

        internal static string ProducerIdentityIDEN {
            get {
                return ResourceManager.GetString("ProducerIdentityIDEN", resourceCulture);
            }
        }

        internal static string ProducerIdentityIPSniffer {
            get {
                return ResourceManager.GetString("ProducerIdentityIPSniffer", resourceCulture);
            }
        }

        internal static string ProducerIdentityIntel {
            get {
                return ResourceManager.GetString("ProducerIdentityIntel", resourceCulture);
            }
        }

        internal static string ProducerIdentityIntelTrace {
            get {
                return ResourceManager.GetString("ProducerIdentityIntelTrace", resourceCulture);
            }
        }

        internal static string ProducerIdentityInternalCdma {
            get {
                return ResourceManager.GetString("ProducerIdentityInternalCdma", resourceCulture);
            }
        }

        internal static string ProducerIdentityInternalLte {
            get {
                return ResourceManager.GetString("ProducerIdentityInternalLte", resourceCulture);
            }
        }

        internal static string ProducerIdentityInternalTdscdma {
            get {
                return ResourceManager.GetString("ProducerIdentityInternalTdscdma", resourceCulture);
            }
        }

        internal static string ProducerIdentityInternalWcdma {
            get {
                return ResourceManager.GetString("ProducerIdentityInternalWcdma", resourceCulture);
            }
        }

        internal static string ProducerIdentityInternalWimax {
            get {
                return ResourceManager.GetString("ProducerIdentityInternalWimax", resourceCulture);
            }
        }

        internal static string ProducerIdentityJalmeVik {
            get {
                return ResourceManager.GetString("ProducerIdentityJalmeVik", resourceCulture);
            }
        }

        internal static string ProducerIdentityJalmeVikData {
            get {
                return ResourceManager.GetString("ProducerIdentityJalmeVikData", resourceCulture);
            }
        }

        internal static string ProducerIdentityLGAirInterface {
            get {
                return ResourceManager.GetString("ProducerIdentityLGAirInterface", resourceCulture);
            }
        }

        internal static string ProducerIdentityMelvovoAirInterface {
            get {
                return ResourceManager.GetString("ProducerIdentityMelvovoAirInterface", resourceCulture);
            }
        }

        internal static string ProducerIdentityMontyLog {
            get {
                return ResourceManager.GetString("ProducerIdentityMontyLog", resourceCulture);
            }
        }

        internal static string ProducerIdentityMtuCdma {
            get {
                return ResourceManager.GetString("ProducerIdentityMtuCdma", resourceCulture);
            }
        }

        internal static string ProducerIdentityMtuFilemark {
            get {
                return ResourceManager.GetString("ProducerIdentityMtuFilemark", resourceCulture);
            }
        }

        internal static string ProducerIdentityMtuFilemarkUnicode {
            get {
                return ResourceManager.GetString("ProducerIdentityMtuFilemarkUnicode", resourceCulture);
            }
        }

        internal static string ProducerIdentityMtuGsmCiDedicatedRpt {
            get {
                return ResourceManager.GetString("ProducerIdentityMtuGsmCiDedicatedRpt", resourceCulture);
            }
        }

        internal static string ProducerIdentityMtuGsmCiIdleRpt {
            get {
                return ResourceManager.GetString("ProducerIdentityMtuGsmCiIdleRpt", resourceCulture);
            }
        }

        internal static string ProducerIdentityMtuGsmDscRpt {
            get {
                return ResourceManager.GetString("ProducerIdentityMtuGsmDscRpt", resourceCulture);
            }
        }

        internal static string ProducerIdentityMtuGsmGprsPredictRpt {
            get {
                return ResourceManager.GetString("ProducerIdentityMtuGsmGprsPredictRpt", resourceCulture);
            }
        }

        internal static string ProducerIdentityMtuGsmImprovedIdleModeRpt {
            get {
                return ResourceManager.GetString("ProducerIdentityMtuGsmImprovedIdleModeRpt", resourceCulture);
            }
        }

        internal static string ProducerIdentityMtuGsmReport {
            get {
                return ResourceManager.GetString("ProducerIdentityMtuGsmReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityMtuHeader {
            get {
                return ResourceManager.GetString("ProducerIdentityMtuHeader", resourceCulture);
            }
        }

        internal static string ProducerIdentityMtuMobileDef {
            get {
                return ResourceManager.GetString("ProducerIdentityMtuMobileDef", resourceCulture);
            }
        }

        internal static string ProducerIdentityMtuWcdmaReport {
            get {
                return ResourceManager.GetString("ProducerIdentityMtuWcdmaReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityNMEA {
            get {
                return ResourceManager.GetString("ProducerIdentityNMEA", resourceCulture);
            }
        }

        internal static string ProducerIdentityNokiaGenericV3 {
            get {
                return ResourceManager.GetString("ProducerIdentityNokiaGenericV3", resourceCulture);
            }
        }

        internal static string ProducerIdentityNokiaGenericV31 {
            get {
                return ResourceManager.GetString("ProducerIdentityNokiaGenericV31", resourceCulture);
            }
        }

        internal static string ProducerIdentityNokiaGenericV32 {
            get {
                return ResourceManager.GetString("ProducerIdentityNokiaGenericV32", resourceCulture);
            }
        }

        internal static string ProducerIdentityNokiaGenericV34 {
            get {
                return ResourceManager.GetString("ProducerIdentityNokiaGenericV34", resourceCulture);
            }
        }

        internal static string ProducerIdentityNokiaGsm {
            get {
                return ResourceManager.GetString("ProducerIdentityNokiaGsm", resourceCulture);
            }
        }

        internal static string ProducerIdentityNokiaGsmCompact {
            get {
                return ResourceManager.GetString("ProducerIdentityNokiaGsmCompact", resourceCulture);
            }
        }

        internal static string ProducerIdentityNokiaGsmCompactV2 {
            get {
                return ResourceManager.GetString("ProducerIdentityNokiaGsmCompactV2", resourceCulture);
            }
        }

        internal static string ProducerIdentityNokiaWcdma {
            get {
                return ResourceManager.GetString("ProducerIdentityNokiaWcdma", resourceCulture);
            }
        }

        internal static string ProducerIdentityNokiaWcdmaCompact {
            get {
                return ResourceManager.GetString("ProducerIdentityNokiaWcdmaCompact", resourceCulture);
            }
        }

        internal static string ProducerIdentityNokiaWcdmaCompactV2 {
            get {
                return ResourceManager.GetString("ProducerIdentityNokiaWcdmaCompactV2", resourceCulture);
            }
        }

        internal static string ProducerIdentityNone {
            get {
                return ResourceManager.GetString("ProducerIdentityNone", resourceCulture);
            }
        }

        internal static string ProducerIdentityNorriraWiFi {
            get {
                return ResourceManager.GetString("ProducerIdentityNorriraWiFi", resourceCulture);
            }
        }

        internal static string ProducerIdentityOnDevice {
            get {
                return ResourceManager.GetString("ProducerIdentityOnDevice", resourceCulture);
            }
        }

        internal static string ProducerIdentityOnDeviceObject {
            get {
                return ResourceManager.GetString("ProducerIdentityOnDeviceObject", resourceCulture);
            }
        }

        internal static string ProducerIdentityPcGeneratedMessageIp {
            get {
                return ResourceManager.GetString("ProducerIdentityPcGeneratedMessageIp", resourceCulture);
            }
        }

        internal static string ProducerIdentityPcGeneratedMessageLayer3Cdma {
            get {
                return ResourceManager.GetString("ProducerIdentityPcGeneratedMessageLayer3Cdma", resourceCulture);
            }
        }

        internal static string ProducerIdentityPcGeneratedMessageLayer3Eps {
            get {
                return ResourceManager.GetString("ProducerIdentityPcGeneratedMessageLayer3Eps", resourceCulture);
            }
        }

        internal static string ProducerIdentityPcGeneratedMessageLayer3Umts {
            get {
                return ResourceManager.GetString("ProducerIdentityPcGeneratedMessageLayer3Umts", resourceCulture);
            }
        }

        internal static string ProducerIdentityPctelApiPosition {
            get {
                return ResourceManager.GetString("ProducerIdentityPctelApiPosition", resourceCulture);
            }
        }

        internal static string ProducerIdentityPctelApiScan {
            get {
                return ResourceManager.GetString("ProducerIdentityPctelApiScan", resourceCulture);
            }
        }

        internal static string ProducerIdentityPctelAsn1DerScan {
            get {
                return ResourceManager.GetString("ProducerIdentityPctelAsn1DerScan", resourceCulture);
            }
        }

        internal static string ProducerIdentityPctelCdma {
            get {
                return ResourceManager.GetString("ProducerIdentityPctelCdma", resourceCulture);
            }
        }

        internal static string ProducerIdentityPctelGsmScanner {
            get {
                return ResourceManager.GetString("ProducerIdentityPctelGsmScanner", resourceCulture);
            }
        }

        internal static string ProducerIdentityPctelPosition {
            get {
                return ResourceManager.GetString("ProducerIdentityPctelPosition", resourceCulture);
            }
        }

        internal static string ProducerIdentityPctelPositionOld {
            get {
                return ResourceManager.GetString("ProducerIdentityPctelPositionOld", resourceCulture);
            }
        }

        internal static string ProducerIdentityPctelScan {
            get {
                return ResourceManager.GetString("ProducerIdentityPctelScan", resourceCulture);
            }
        }

        internal static string ProducerIdentityPctelWcdmaScanner {
            get {
                return ResourceManager.GetString("ProducerIdentityPctelWcdmaScanner", resourceCulture);
            }
        }

        internal static string ProducerIdentityPelrebexGeneratedL3 {
            get {
                return ResourceManager.GetString("ProducerIdentityPelrebexGeneratedL3", resourceCulture);
            }
        }

        internal static string ProducerIdentityPelrebexGeneric {
            get {
                return ResourceManager.GetString("ProducerIdentityPelrebexGeneric", resourceCulture);
            }
        }

        internal static string ProducerIdentityPerformanceCounter {
            get {
                return ResourceManager.GetString("ProducerIdentityPerformanceCounter", resourceCulture);
            }
        }

        internal static string ProducerIdentityPerformanceTest {
            get {
                return ResourceManager.GetString("ProducerIdentityPerformanceTest", resourceCulture);
            }
        }

        internal static string ProducerIdentityPesqGsm {
            get {
                return ResourceManager.GetString("ProducerIdentityPesqGsm", resourceCulture);
            }
        }

        internal static string ProducerIdentityPesqWcdma {
            get {
                return ResourceManager.GetString("ProducerIdentityPesqWcdma", resourceCulture);
            }
        }

        internal static string ProducerIdentityPinpoint {
            get {
                return ResourceManager.GetString("ProducerIdentityPinpoint", resourceCulture);
            }
        }

        internal static string ProducerIdentityPocketEvents {
            get {
                return ResourceManager.GetString("ProducerIdentityPocketEvents", resourceCulture);
            }
        }

        internal static string ProducerIdentityPocketValueElements {
            get {
                return ResourceManager.GetString("ProducerIdentityPocketValueElements", resourceCulture);
            }
        }

        internal static string ProducerIdentityPritatroGsm {
            get {
                return ResourceManager.GetString("ProducerIdentityPritatroGsm", resourceCulture);
            }
        }

        internal static string ProducerIdentityPritatroWcdma {
            get {
                return ResourceManager.GetString("ProducerIdentityPritatroWcdma", resourceCulture);
            }
        }

        internal static string ProducerIdentityPritatroWcdmaNoSib {
            get {
                return ResourceManager.GetString("ProducerIdentityPritatroWcdmaNoSib", resourceCulture);
            }
        }

        internal static string ProducerIdentityPsqm {
            get {
                return ResourceManager.GetString("ProducerIdentityPsqm", resourceCulture);
            }
        }

        internal static string ProducerIdentityPsqmAqmListen {
            get {
                return ResourceManager.GetString("ProducerIdentityPsqmAqmListen", resourceCulture);
            }
        }

        internal static string ProducerIdentityPsqmAqmTalk {
            get {
                return ResourceManager.GetString("ProducerIdentityPsqmAqmTalk", resourceCulture);
            }
        }

        internal static string ProducerIdentityPsqmFrequentAqm {
            get {
                return ResourceManager.GetString("ProducerIdentityPsqmFrequentAqm", resourceCulture);
            }
        }

        internal static string ProducerIdentityPsqmGpslog {
            get {
                return ResourceManager.GetString("ProducerIdentityPsqmGpslog", resourceCulture);
            }
        }

        internal static string ProducerIdentityPsqmHttpDataLog {
            get {
                return ResourceManager.GetString("ProducerIdentityPsqmHttpDataLog", resourceCulture);
            }
        }

        internal static string ProducerIdentityPsqmMODataLog {
            get {
                return ResourceManager.GetString("ProducerIdentityPsqmMODataLog", resourceCulture);
            }
        }

        internal static string ProducerIdentityPsqmOld {
            get {
                return ResourceManager.GetString("ProducerIdentityPsqmOld", resourceCulture);
            }
        }

        internal static string ProducerIdentityPsqmPesq {
            get {
                return ResourceManager.GetString("ProducerIdentityPsqmPesq", resourceCulture);
            }
        }

        internal static string ProducerIdentityPsqmSmsReceiveLog {
            get {
                return ResourceManager.GetString("ProducerIdentityPsqmSmsReceiveLog", resourceCulture);
            }
        }

        internal static string ProducerIdentityPsqmSmsSendLog {
            get {
                return ResourceManager.GetString("ProducerIdentityPsqmSmsSendLog", resourceCulture);
            }
        }

        internal static string ProducerIdentityPsqmTestNodeLog {
            get {
                return ResourceManager.GetString("ProducerIdentityPsqmTestNodeLog", resourceCulture);
            }
        }

        internal static string ProducerIdentityQualcommCdmaDiagRsp {
            get {
                return ResourceManager.GetString("ProducerIdentityQualcommCdmaDiagRsp", resourceCulture);
            }
        }

        internal static string ProducerIdentityQualcommCdmaLogrecord {
            get {
                return ResourceManager.GetString("ProducerIdentityQualcommCdmaLogrecord", resourceCulture);
            }
        }

        internal static string ProducerIdentityQualcommGenericFrame {
            get {
                return ResourceManager.GetString("ProducerIdentityQualcommGenericFrame", resourceCulture);
            }
        }

        internal static string ProducerIdentityQualcommGsm {
            get {
                return ResourceManager.GetString("ProducerIdentityQualcommGsm", resourceCulture);
            }
        }

        internal static string ProducerIdentityQualcommGsmVersion {
            get {
                return ResourceManager.GetString("ProducerIdentityQualcommGsmVersion", resourceCulture);
            }
        }

        internal static string ProducerIdentityQualcommIms {
            get {
                return ResourceManager.GetString("ProducerIdentityQualcommIms", resourceCulture);
            }
        }

        internal static string ProducerIdentityQualcommWcdmaAplFdm {
            get {
                return ResourceManager.GetString("ProducerIdentityQualcommWcdmaAplFdm", resourceCulture);
            }
        }

        internal static string ProducerIdentityQualcommWcdmaLr {
            get {
                return ResourceManager.GetString("ProducerIdentityQualcommWcdmaLr", resourceCulture);
            }
        }

        internal static string ProducerIdentityQualcommWcdmaLrNoSib {
            get {
                return ResourceManager.GetString("ProducerIdentityQualcommWcdmaLrNoSib", resourceCulture);
            }
        }

        internal static string ProducerIdentityQualcommWcdmaPd {
            get {
                return ResourceManager.GetString("ProducerIdentityQualcommWcdmaPd", resourceCulture);
            }
        }

        internal static string ProducerIdentityQualcommWcdmaStatus {
            get {
                return ResourceManager.GetString("ProducerIdentityQualcommWcdmaStatus", resourceCulture);
            }
        }

        internal static string ProducerIdentityQualcommWcdmaVersion {
            get {
                return ResourceManager.GetString("ProducerIdentityQualcommWcdmaVersion", resourceCulture);
            }
        }

        internal static string ProducerIdentityQuavilorDiagnostic {
            get {
                return ResourceManager.GetString("ProducerIdentityQuavilorDiagnostic", resourceCulture);
            }
        }

        internal static string ProducerIdentityRefinementAirInterface {
            get {
                return ResourceManager.GetString("ProducerIdentityRefinementAirInterface", resourceCulture);
            }
        }

        internal static string ProducerIdentityRefinementData {
            get {
                return ResourceManager.GetString("ProducerIdentityRefinementData", resourceCulture);
            }
        }

        internal static string ProducerIdentityRefinementGlobal {
            get {
                return ResourceManager.GetString("ProducerIdentityRefinementGlobal", resourceCulture);
            }
        }

        internal static string ProducerIdentityRefinementPositioning {
            get {
                return ResourceManager.GetString("ProducerIdentityRefinementPositioning", resourceCulture);
            }
        }

        internal static string ProducerIdentityRendalorPosition {
            get {
                return ResourceManager.GetString("ProducerIdentityRendalorPosition", resourceCulture);
            }
        }

        internal static string ProducerIdentityRendalorScan {
            get {
                return ResourceManager.GetString("ProducerIdentityRendalorScan", resourceCulture);
            }
        }

        internal static string ProducerIdentityRodeSchwarzWcdmaScanner {
            get {
                return ResourceManager.GetString("ProducerIdentityRodeSchwarzWcdmaScanner", resourceCulture);
            }
        }

        internal static string ProducerIdentityRohdeSchwarzScan {
            get {
                return ResourceManager.GetString("ProducerIdentityRohdeSchwarzScan", resourceCulture);
            }
        }

        internal static string ProducerIdentityS2Wcdma {
            get {
                return ResourceManager.GetString("ProducerIdentityS2Wcdma", resourceCulture);
            }
        }

        internal static string ProducerIdentityScripting {
            get {
                return ResourceManager.GetString("ProducerIdentityScripting", resourceCulture);
            }
        }

        internal static string ProducerIdentityService {
            get {
                return ResourceManager.GetString("ProducerIdentityService", resourceCulture);
            }
        }

        internal static string ProducerIdentitySystemEvent {
            get {
                return ResourceManager.GetString("ProducerIdentitySystemEvent", resourceCulture);
            }
        }

        internal static string ProducerIdentityTagAndValueGenericFrame {
            get {
                return ResourceManager.GetString("ProducerIdentityTagAndValueGenericFrame", resourceCulture);
            }
        }

        internal static string ProducerIdentityTccWcdmaJPhone {
            get {
                return ResourceManager.GetString("ProducerIdentityTccWcdmaJPhone", resourceCulture);
            }
        }

        internal static string ProducerIdentityTmpBaReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTmpBaReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTmpBcchReportPhase2B {
            get {
                return ResourceManager.GetString("ProducerIdentityTmpBcchReportPhase2B", resourceCulture);
            }
        }

        internal static string ProducerIdentityTmpChannelRequestReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTmpChannelRequestReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTmpDedicatedSysInfoReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTmpDedicatedSysInfoReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTmpDummyPagingReportExt {
            get {
                return ResourceManager.GetString("ProducerIdentityTmpDummyPagingReportExt", resourceCulture);
            }
        }

        internal static string ProducerIdentityTmpDummyPagingReportPhase2 {
            get {
                return ResourceManager.GetString("ProducerIdentityTmpDummyPagingReportPhase2", resourceCulture);
            }
        }

        internal static string ProducerIdentityTmpGsmDisplayReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTmpGsmDisplayReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTmpGsmLayer3 {
            get {
                return ResourceManager.GetString("ProducerIdentityTmpGsmLayer3", resourceCulture);
            }
        }

        internal static string ProducerIdentityTmpGsmScanReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTmpGsmScanReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTmpGsmStatusReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTmpGsmStatusReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTmpHandoverAccessReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTmpHandoverAccessReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTmpImmediateAssignReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTmpImmediateAssignReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTmpImmediateAssignReportPhase2 {
            get {
                return ResourceManager.GetString("ProducerIdentityTmpImmediateAssignReportPhase2", resourceCulture);
            }
        }

        internal static string ProducerIdentityTmpMeasurementReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTmpMeasurementReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTmpOwnPagingReportExt {
            get {
                return ResourceManager.GetString("ProducerIdentityTmpOwnPagingReportExt", resourceCulture);
            }
        }

        internal static string ProducerIdentityTmpOwnPagingReportPhase2 {
            get {
                return ResourceManager.GetString("ProducerIdentityTmpOwnPagingReportPhase2", resourceCulture);
            }
        }

        internal static string ProducerIdentityTmpPagingReportDummy {
            get {
                return ResourceManager.GetString("ProducerIdentityTmpPagingReportDummy", resourceCulture);
            }
        }

        internal static string ProducerIdentityTmpPagingReportOwn {
            get {
                return ResourceManager.GetString("ProducerIdentityTmpPagingReportOwn", resourceCulture);
            }
        }

        internal static string ProducerIdentityTmpPhysicalInfoReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTmpPhysicalInfoReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTmpSyncReportExt {
            get {
                return ResourceManager.GetString("ProducerIdentityTmpSyncReportExt", resourceCulture);
            }
        }

        internal static string ProducerIdentityTravelPilot {
            get {
                return ResourceManager.GetString("ProducerIdentityTravelPilot", resourceCulture);
            }
        }

        internal static string ProducerIdentityTravelPilotDescription {
            get {
                return ResourceManager.GetString("ProducerIdentityTravelPilotDescription", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGenericIframeLog {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGenericIframeLog", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmAtiDebugTextInformation {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmAtiDebugTextInformation", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmDisplayRpt {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmDisplayRpt", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmErAdditionalEventInfo {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmErAdditionalEventInfo", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmErBaList {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmErBaList", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmErCallControlState {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmErCallControlState", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmErCell {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmErCell", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmErChannel {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmErChannel", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmErChannelMode {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmErChannelMode", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmErChannelTimingDiff {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmErChannelTimingDiff", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmErGmmState {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmErGmmState", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmErPacketChannel {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmErPacketChannel", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmErPdpContext {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmErPdpContext", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmErRrState {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmErRrState", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmGenericLogRpt {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmGenericLogRpt", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmIframeLog {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmIframeLog", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL2Agch {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL2Agch", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL2Bcch {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL2Bcch", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL2Cbch {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL2Cbch", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL2Fch {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL2Fch", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL2Pch {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL2Pch", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL2SacchDl {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL2SacchDl", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL2SacchUL {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL2SacchUL", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL2SdcchFacchDl {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL2SdcchFacchDl", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL2SdcchFacchUL {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL2SdcchFacchUL", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL3AmrRatscch {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL3AmrRatscch", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL3Cbch {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL3Cbch", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL3FacchUL {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL3FacchUL", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL3LlcControl {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL3LlcControl", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL3LlcData {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL3LlcData", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL3Pdtch {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL3Pdtch", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL3PrachUL {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL3PrachUL", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL3PtcchDl {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL3PtcchDl", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL3PtcchUL {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL3PtcchUL", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL3PxcchOtherDl {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL3PxcchOtherDl", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL3PxcchOtherUL {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL3PxcchOtherUL", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL3PxcchPcaUL {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL3PxcchPcaUL", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL3PxcchPdcbDl {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL3PxcchPdcbDl", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL3PxcchPdcbUL {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL3PxcchPdcbUL", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL3PxcchPpgDl {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL3PxcchPpgDl", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL3PxcchPsiDl {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL3PxcchPsiDl", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL3Rach {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL3Rach", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL3SacchDl {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL3SacchDl", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL3SacchUL {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL3SacchUL", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL3Sch {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL3Sch", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL3SdcchFacchDl {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL3SdcchFacchDl", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmL3SdcchFacchUL {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmL3SdcchFacchUL", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmPrBlockQualityDedicatedMode {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmPrBlockQualityDedicatedMode", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmPrBlockQualityIdleMode {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmPrBlockQualityIdleMode", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmPrBurstQualityDedicatedMode {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmPrBurstQualityDedicatedMode", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmPrBurstQualityIdleMode {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmPrBurstQualityIdleMode", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmPrCellReselectionCriteria {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmPrCellReselectionCriteria", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmPrCellReselectionCriteriaGen2 {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmPrCellReselectionCriteriaGen2", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmPrCiReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmPrCiReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmPrDataProtocolL2RDl {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmPrDataProtocolL2RDl", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmPrDataProtocolL2RUl {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmPrDataProtocolL2RUl", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmPrDataProtocolLlcDl {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmPrDataProtocolLlcDl", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmPrDataProtocolLlcUL {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmPrDataProtocolLlcUL", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmPrDataProtocolRlcDl {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmPrDataProtocolRlcDl", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmPrDataProtocolRlcUL {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmPrDataProtocolRlcUL", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmPrDataProtocolRlpDl {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmPrDataProtocolRlpDl", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmPrDataProtocolRlpUL {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmPrDataProtocolRlpUL", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmPrDataProtocolSndcpDl {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmPrDataProtocolSndcpDl", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmPrDataProtocolSndcpUL {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmPrDataProtocolSndcpUL", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmPrDedicatedMode {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmPrDedicatedMode", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmPrIdleMode {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmPrIdleMode", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmPrMeasurementGen2 {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmPrMeasurementGen2", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmPrNoServiceMode {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmPrNoServiceMode", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmPrPdchDl {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmPrPdchDl", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmPrPdchUL {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmPrPdchUL", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmScanBurstSampleRpt {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmScanBurstSampleRpt", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmScanNeighborRpt {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmScanNeighborRpt", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupGsmScanRpt {
            get {
                return ResourceManager.GetString("ProducerIdentityTupGsmScanRpt", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupWcdmaIframeLog {
            get {
                return ResourceManager.GetString("ProducerIdentityTupWcdmaIframeLog", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupWcdmaLb15DebugText {
            get {
                return ResourceManager.GetString("ProducerIdentityTupWcdmaLb15DebugText", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupWcdmaLb1RlcAmControl {
            get {
                return ResourceManager.GetString("ProducerIdentityTupWcdmaLb1RlcAmControl", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupWcdmaLb1RlcAmHeader {
            get {
                return ResourceManager.GetString("ProducerIdentityTupWcdmaLb1RlcAmHeader", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupWcdmaLb1RlcUmHeader {
            get {
                return ResourceManager.GetString("ProducerIdentityTupWcdmaLb1RlcUmHeader", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupWcdmaLb2CpichCellSearch {
            get {
                return ResourceManager.GetString("ProducerIdentityTupWcdmaLb2CpichCellSearch", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupWcdmaLb2Nas {
            get {
                return ResourceManager.GetString("ProducerIdentityTupWcdmaLb2Nas", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupWcdmaLb2NasSysInfo {
            get {
                return ResourceManager.GetString("ProducerIdentityTupWcdmaLb2NasSysInfo", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupWcdmaLb2RrcBcch {
            get {
                return ResourceManager.GetString("ProducerIdentityTupWcdmaLb2RrcBcch", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupWcdmaLb2RrcCcch {
            get {
                return ResourceManager.GetString("ProducerIdentityTupWcdmaLb2RrcCcch", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupWcdmaLb2RrcDcch {
            get {
                return ResourceManager.GetString("ProducerIdentityTupWcdmaLb2RrcDcch", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupWcdmaLb2RrcPcch {
            get {
                return ResourceManager.GetString("ProducerIdentityTupWcdmaLb2RrcPcch", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupWcdmaLb2RrcSysInfo {
            get {
                return ResourceManager.GetString("ProducerIdentityTupWcdmaLb2RrcSysInfo", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupWcdmaLb3BlerReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTupWcdmaLb3BlerReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupWcdmaLb3LogChannelRlcAmpDuReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTupWcdmaLb3LogChannelRlcAmpDuReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupWcdmaLb3LogChannelRlcAmsDuReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTupWcdmaLb3LogChannelRlcAmsDuReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupWcdmaLb3MeasurementReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTupWcdmaLb3MeasurementReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupWcdmaLb3NoServiceMode {
            get {
                return ResourceManager.GetString("ProducerIdentityTupWcdmaLb3NoServiceMode", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupWcdmaLb3RlcStatusReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTupWcdmaLb3RlcStatusReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupWcdmaLb3TfciReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTupWcdmaLb3TfciReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupWcdmaLb3TransportChannelStatusReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTupWcdmaLb3TransportChannelStatusReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupWcdmaLb4AdditionalEventInfo {
            get {
                return ResourceManager.GetString("ProducerIdentityTupWcdmaLb4AdditionalEventInfo", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupWcdmaLb4CellReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTupWcdmaLb4CellReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTupWcdmaLb4RrcStateReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTupWcdmaLb4RrcStateReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpCommandAck {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpCommandAck", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpCommandAckError {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpCommandAckError", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpCommandReq {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpCommandReq", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpCommandTimeout {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpCommandTimeout", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpGenericFrameWithHeader {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpGenericFrameWithHeader", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpGenericReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpGenericReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpGsmReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpGsmReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpGsmReportOld {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpGsmReportOld", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpGsmReqInternal {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpGsmReqInternal", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpGsmRspInternal {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpGsmRspInternal", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpWcdmaIdbgAccCpuReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpWcdmaIdbgAccCpuReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpWcdmaIdbgAccReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpWcdmaIdbgAccReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpWcdmaIdbgAppReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpWcdmaIdbgAppReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpWcdmaIdbgDatCpuReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpWcdmaIdbgDatCpuReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpWcdmaIdbgLteCpuReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpWcdmaIdbgLteCpuReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpWcdmaIdbgReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpWcdmaIdbgReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpWcdmaPrintAccCpuSrvReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpWcdmaPrintAccCpuSrvReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpWcdmaPrintAccSrvReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpWcdmaPrintAccSrvReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpWcdmaPrintAppSrvReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpWcdmaPrintAppSrvReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpWcdmaPrintDatCpuSrvReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpWcdmaPrintDatCpuSrvReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpWcdmaPrintLteCpuSrvReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpWcdmaPrintLteCpuSrvReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpWcdmaPrintSrvReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpWcdmaPrintSrvReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpWcdmaReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpWcdmaReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpWcdmaReportOld {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpWcdmaReportOld", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpWcdmaReqInternal {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpWcdmaReqInternal", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpWcdmaRspInternal {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpWcdmaRspInternal", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpWcdmaSeqErrorReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpWcdmaSeqErrorReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityTvpWcdmaTvpATReport {
            get {
                return ResourceManager.GetString("ProducerIdentityTvpWcdmaTvpATReport", resourceCulture);
            }
        }

        internal static string ProducerIdentityUnitTest {
            get {
                return ResourceManager.GetString("ProducerIdentityUnitTest", resourceCulture);
            }
        }

        internal static string ProducerIdentityVIAAirInterface {
            get {
                return ResourceManager.GetString("ProducerIdentityVIAAirInterface", resourceCulture);
            }
        }

        internal static string ProducerIdentityVenturePosition {
            get {
                return ResourceManager.GetString("ProducerIdentityVenturePosition", resourceCulture);
            }
        }

        internal static string ProducerIdentityVentureScan {
            get {
                return ResourceManager.GetString("ProducerIdentityVentureScan", resourceCulture);
            }
        }

        internal static string ProducerIdentityWcdmaConvertedHiddenReport {
            get {
                return ResourceManager.GetString("ProducerIdentityWcdmaConvertedHiddenReport", resourceCulture);
            }
        }
    }
}
