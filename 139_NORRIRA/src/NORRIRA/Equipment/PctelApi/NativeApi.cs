using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using NORRIRA.Equipment.Frames.PCTEL.Enums;

namespace NORRIRA.Equipment.PctelApi
{
    /// <summary>
    /// The native listener object of the wrapper. Its callbacks are kept by <see cref="NativeApi"/>, keyed by its address.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    internal struct ApiListner
    {
    }

    /// <summary>
    /// The assembly's native functions: memory for the native records, the listener that turns the scanner API's
    /// reports into scan and position responses, and the calls into the scanner API.
    /// </summary>
    internal static unsafe class NativeApi
    {
        private static readonly Dictionary<IntPtr, Listener> Listeners = new Dictionary<IntPtr, Listener>();

        public static void* @new(uint size)
        {
            return (void*)Marshal.AllocHGlobal((int)size);
        }

        public static void delete(void* block)
        {
            if (block != null)
            {
                Marshal.FreeHGlobal((IntPtr)block);
            }
        }

        public static void InitializeAPI()
        {
            PctelScannerApi.InitializeApi();
        }

        public static void CleanupAPI()
        {
            PctelScannerApi.CleanupApi();
        }

        /// <summary>
        /// Sets up the listener at <paramref name="listner"/> and gives its handlers to the scanner API: a scan status
        /// becomes a scan status response, a GPS report a position response, both for the device they came from.
        /// </summary>
        public static ApiListner* ConstructApiListner(ApiListner* listner, Action<ScanResponse> scanCallback, Action<int, int> statusCallback, Action<PositionResponse> positionCallback)
        {
            var listener = new Listener(scanCallback, statusCallback, positionCallback);
            lock (Listeners)
            {
                Listeners[(IntPtr)listner] = listener;
            }
            PctelScannerApi.RegisterHandlers(listener.OnScanStatus, listener.OnDeviceStatus, listener.OnGpsData);
            return listner;
        }

        public static void DestroyApiListner(ApiListner* listner)
        {
            lock (Listeners)
            {
                Listeners.Remove((IntPtr)listner);
            }
        }

        public static ApiStatus ApiListnerStartGps(ApiListner* listner, int deviceId)
        {
            return (ApiStatus)PctelScannerApi.StartGps(deviceId);
        }

        public static ApiStatus ApiListnerStopGps(ApiListner* listner, int deviceId)
        {
            return (ApiStatus)PctelScannerApi.StopGps(deviceId);
        }

        public static EApiStatusCode InitDevice(int deviceId)
        {
            return PctelScannerApi.InitDevice(deviceId);
        }

        public static bool IsDeviceConnected(int deviceId)
        {
            return PctelScannerApi.IsDeviceConnected(deviceId);
        }

        public static EApiStatusCode ResetDevice(int deviceId)
        {
            return PctelScannerApi.ResetDevice(deviceId);
        }

        public static void DisposeDevice(int deviceId)
        {
            PctelScannerApi.DisposeDevice(deviceId);
        }

        private sealed class Listener
        {
            private readonly Action<ScanResponse> scanCallback;
            private readonly Action<int, int> statusCallback;
            private readonly Action<PositionResponse> positionCallback;

            public Listener(Action<ScanResponse> scanCallback, Action<int, int> statusCallback, Action<PositionResponse> positionCallback)
            {
                this.scanCallback = scanCallback;
                this.statusCallback = statusCallback;
                this.positionCallback = positionCallback;
            }

            public void OnScanStatus(int deviceId, int scanId, EApiStatusCode status)
            {
                using (var response = new ScanResponse(deviceId, ScanStatus.Create(status, deviceId, scanId)))
                {
                    scanCallback(response);
                }
            }

            public void OnDeviceStatus(int deviceId, int status)
            {
                statusCallback(deviceId, status);
            }

            public void OnGpsData(EApiStatusCode status, int deviceId, SGpsData* pData)
            {
                using (var response = new PositionResponse(deviceId, GpsData.Create(status, deviceId, pData)))
                {
                    positionCallback(response);
                }
            }
        }
    }
}
