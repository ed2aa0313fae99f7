using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Request;

namespace NORRIRA.Equipment.PctelApi
{
    public partial class PctelApiWrapper
    {
        /// <summary>
        /// Builds the native scan request of the frame's kind, hands it to the scanner API and keeps the number of
        /// measurement slots the device reports left. A frame of no known scan kind is an invalid parameter.
        /// </summary>
        public unsafe ApiStatus RunScan(PctelApiRequestFrame request)
        {
            using (IScanRequest scan = CreateScanRequest(request))
            {
                if (scan == null)
                {
                    return ApiStatus.InvalidParameter;
                }

                uint remainingSlots = RemainingSlots(scan.DeviceId);
                var status = PctelScannerApi.RunScan(scan.DeviceId, scan.ScanId, scan.RunScanMode, scan.tScanRequest, scan.tScanSampling, &remainingSlots);
                if (status == EApiStatusCode.EApiStatusSuccess)
                {
                    UpdateRemainingSlots(scan.DeviceId, remainingSlots);
                }
                return (ApiStatus)status;
            }
        }

        public ApiStatus StopScan(int deviceId, int scanId)
        {
            return (ApiStatus)PctelScannerApi.StopScan(deviceId, scanId);
        }

        public ApiStatus StopAllScans(int deviceId)
        {
            return (ApiStatus)PctelScannerApi.StopAllScans(deviceId);
        }

        /// <summary>
        /// The device information frame of the device, or null when the scanner API knows no such device.
        /// </summary>
        public unsafe Frame GetDeviceInfo(int deviceId)
        {
            return DeviceInfo.Create(PctelScannerApi.GetDeviceInfo(deviceId));
        }

        /// <summary>
        /// As <see cref="GetDeviceInfo(int)"/>, for the device id as it stands in a device identity.
        /// </summary>
        public Frame GetDeviceInfo(string deviceId)
        {
            return GetDeviceInfo(int.Parse(deviceId, CultureInfo.InvariantCulture));
        }

        private unsafe void Cleanup()
        {
            if (m_pApiListner != null)
            {
                NativeApi.DestroyApiListner(m_pApiListner);
                NativeApi.delete(m_pApiListner);
                m_pApiListner = null;
            }
            NativeApi.CleanupAPI();
        }

        private static IScanRequest CreateScanRequest(PctelApiRequestFrame request)
        {
            if (request is TopNPilotRequestFrame) return new TopNPilotScan(request);
            if (request is TopNSignalScanRequestFrame) return new TopNSignalScan(request);
            if (request is EnhancedTopNSignalRequestFrame) return new EnhancedTopNSignalScan(request);
            if (request is EnhancedPowerScanRequestFrame) return new EnhancedPowerScan(request);
            if (request is RssiChannelRequestFrame) return new RssiChannelScan(request);
            if (request is ColorCodeRequestFrame) return new ColorCodeScan(request);
            if (request is SpectrumAnalysisRequestFrame) return new SpectrumAnalysisScan(request);
            return null;
        }
    }
}
