/*
 * Acts as a process-wide singleton that bridges a native scanning API to managed callbacks. The
 * constructor initialises the native API, allocates 20 bytes, and constructs a native listener
 * there with three managed callbacks. The listener pointer is later passed to the GPS start and
 * stop calls. The native side delivers scan and position responses, which are routed by device id
 * through per-device dictionaries to the registered action. Responses for devices with no
 * registration are dropped. Status 0 from the native side re-initialises the device, and remaining
 * slot counts are tracked per device.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Response;
using PctelApiObjectFrame = NORRIRA.Equipment.Frames.LANSARO.LansaroApiObjectFrame;

namespace NORRIRA.Equipment.PctelApi
{
    public partial class PctelApiWrapper : IDisposable
    {
        /// <summary>
        /// Created lazily by Instance, under m_lockObject.
        /// </summary>
        private static PctelApiWrapper m_inst;

        /// <summary>
        /// Holds the last reported count per device id, written by UpdateRemainingSlots.
        /// </summary>
        private Dictionary<int, uint> m_remainingSlots;

        /// <summary>
        /// Each device has at most one scan callback, and setting a new one replaces the old.
        /// </summary>
        private Dictionary<int, Action<PctelApiResponseFrame>> m_scanCallbacks;

        private Dictionary<int, Action<PctelApiObjectFrame>> m_positionCallbacks;

        /// <summary>
        /// Null if the native allocation returned null; StartGps and StopGps then pass null
        /// through.
        /// </summary>
        private unsafe ApiListner* m_pApiListner;

        private static object m_lockObject = new object();

        public static PctelApiWrapper Instance
        {
            get
            {
                // The lock makes the check-and-create atomic, so concurrent first callers get the
                // same instance.
                lock (m_lockObject)
                {
                    if (m_inst == null)
                    {
                        m_inst = new PctelApiWrapper();
                    }
                    return m_inst;
                }
            }
        }

        private void Destroy()
        {
            Cleanup();
        }

        public void SetScanCallback(int deviceId, Action<PctelApiResponseFrame> callback)
        {
            // Removing first lets Add succeed on re-registration, because Dictionary.Add throws on
            // a duplicate key.
            RemoveScanCallback(deviceId);
            this.m_scanCallbacks.Add(deviceId, callback);
        }

        public void RemoveScanCallback(int deviceId)
        {
            if (this.m_scanCallbacks.ContainsKey(deviceId))
            {
                this.m_scanCallbacks.Remove(deviceId);
            }
        }

        public void SetPositionCallback(int deviceId, Action<PctelApiObjectFrame> callback)
        {
            RemovePositionCallback(deviceId);
            this.m_positionCallbacks.Add(deviceId, callback);
        }

        public void RemovePositionCallback(int deviceId)
        {
            if (this.m_positionCallbacks.ContainsKey(deviceId))
            {
                this.m_positionCallbacks.Remove(deviceId);
            }
        }

        public uint RemainingSlots(int deviceId)
        {
            uint result;
            // A device with no reported value gets 50000.
            if (!this.m_remainingSlots.TryGetValue(deviceId, out result))
            {
                result = 50000u;
            }
            return result;
        }

        public unsafe ApiStatus StartGps(int deviceId)
        {
            return NativeApi.ApiListnerStartGps(this.m_pApiListner, deviceId);
        }

        public unsafe ApiStatus StopGps(int deviceId)
        {
            return NativeApi.ApiListnerStopGps(this.m_pApiListner, deviceId);
        }

        public void DisposeDevice(int deviceId)
        {
            // Scans for the device are stopped before the native device is disposed.
            StopAllScans(deviceId);
            NativeApi.DisposeDevice(deviceId);
        }

        protected unsafe PctelApiWrapper()
        {
            m_remainingSlots = new Dictionary<int, uint>();
            m_scanCallbacks = new Dictionary<int, Action<PctelApiResponseFrame>>();
            m_positionCallbacks = new Dictionary<int, Action<PctelApiObjectFrame>>();
            NativeApi.InitializeAPI();
            // Raw storage for the listener; the listener is constructed in place below.
            ApiListner* ptr = (ApiListner*)NativeApi.@new(20u);
            bool flag = false;
            ApiListner* value;
            try
            {
                if (ptr != null)
                {
                    value = NativeApi.ConstructApiListner(ptr, ScanCallback, StatusCallback, PositionCallback);
                }
                else
                {
                    value = null;
                }
                // The flag is set only after construction returns, so the finally block frees the
                // raw block if ConstructApiListner throws.
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    NativeApi.delete(ptr);
                }
            }
            this.m_pApiListner = value;
        }

        private void InitializeAPI()
        {
            NativeApi.InitializeAPI();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool InitializeDevice(int deviceId)
        {
            return NativeApi.InitDevice(deviceId) == EApiStatusCode.EApiStatusSuccess;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool ResetDevice(int deviceId)
        {
            bool flag = false;
            // Only a connected device is reset. The result says whether a reset was issued, not
            // whether it succeeded.
            if (NativeApi.IsDeviceConnected(deviceId))
            {
                NativeApi.ResetDevice(deviceId);
                flag = true;
            }
            return flag;
        }

        private void UpdateRemainingSlots(int deviceId, uint remainingSlots)
        {
            // Removing before adding lets a repeated report overwrite the old value instead of
            // throwing.
            if (m_remainingSlots.ContainsKey(deviceId))
            {
                m_remainingSlots.Remove(deviceId);
            }
            m_remainingSlots.Add(deviceId, remainingSlots);
        }

        private void StatusCallback(int deviceId, int status)
        {
            if (status == 0)
            {
                // The result of re-initialisation is ignored.
                NativeApi.InitDevice(deviceId);
            }
        }

        private void ScanCallback(ScanResponse response)
        {
            Action<PctelApiResponseFrame> value = null;
            // A device with no registered callback has its response silently discarded.
            if (m_scanCallbacks.TryGetValue(response.DeviceId, out value))
            {
                value(response.ResponseFrame);
            }
        }

        private void PositionCallback(PositionResponse response)
        {
            Action<PctelApiObjectFrame> value = null;
            if (m_positionCallbacks.TryGetValue(response.DeviceId, out value))
            {
                value(response.ResponseFrame);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches run Cleanup, so native cleanup happens whether or not disposal was
            // explicit.
            if (disposing)
            {
                Cleanup();
            }
            else
            {
                Cleanup();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
