/* Stand-in for EagleScanner.dll, the native Garterio scanner library under the API wrapper (081), built into
   libEagleScanner.so. No scanner is attached to this machine: connecting, status and every scan request answer
   false, and the callbacks registered for scan data are kept but never called, since no data ever comes. */
#include <stdint.h>

typedef void (*callback)(void);

static callback scanner_info, request_command, cw_full_band, model_emend, cw_calculated, spectrum, lte_pilot,
    lte_cell_coverage;

uint8_t ConnectScanner(uint32_t deviceId, int32_t moduleType, void *connectionSettings) { return 0; }
uint8_t DisconnectScanner(uint32_t deviceId) { return 0; }
uint8_t InquireScannerStatus(void *args, void *connectionSettings) { return 0; }
uint8_t ScannerInfoReq(uint32_t deviceId) { return 0; }
void OnScannerInfoReceived(callback proc) { scanner_info = proc; }
uint8_t OnScannerRequestCommandReceived(callback proc) { request_command = proc; return 1; }
uint8_t CWFullBandScanReq(void *args) { return 0; }
void OnCWFullBandScanDataReceived(callback proc) { cw_full_band = proc; }
uint8_t ModelEmendScanReq(void *args) { return 0; }
void OnModelEmendScanDataReceived(callback proc) { model_emend = proc; }
void OnCWScanCalculatedDataReceived(callback proc) { cw_calculated = proc; }
uint8_t SpectrumScanReq(void *args) { return 0; }
void OnSpectrumScanDataReceived(callback proc) { spectrum = proc; }
uint8_t LTEPilotFullBandScanReq(void *args) { return 0; }
void OnLTEPilotFullBandScanDataReceived(callback proc) { lte_pilot = proc; }
uint8_t LTECellCoverageScanReq(void *args) { return 0; }
void OnLTECellCoverageScanDataReceived(callback proc) { lte_cell_coverage = proc; }
uint8_t EUtraRRCDecoder(void *originalMessage, uint32_t length, uint32_t *systemInformationTypes, void *block) { return 0; }
