/*
 * Builds a scan status response frame from a native status code, a device id and a scan id. The
 * instance itself holds nothing, and its Dispose only calls an empty method.
 */
using System;
using System.Runtime.InteropServices;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Response;

namespace NORRIRA.Equipment.PctelApi
{
    public class ScanStatus : IDisposable
    {
        public ScanStatus()
        {
        }

        private void __dummyMethodScanStatus()
        {
        }

        public static PctelApiResponseFrame Create(EApiStatusCode status, int deviceId, int scanId)
        {
            ScanStatusResponseFrame scanStatusResponseFrame = new ScanStatusResponseFrame();
            ((PctelApiResponseFrame)scanStatusResponseFrame).CommonProperties.ScanId = scanId;
            ((PctelApiResponseFrame)scanStatusResponseFrame).CommonProperties.DeviceId = deviceId;
            ((PctelApiResponseFrame)scanStatusResponseFrame).CommonProperties.ScanType = (ScanType)(-1);
            // The status is cast by value, so the numeric codes of EApiStatusCode and ApiStatus
            // must line up.
            scanStatusResponseFrame.ApiStatus = (ApiStatus)status;
            return scanStatusResponseFrame;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __dummyMethodScanStatus();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
