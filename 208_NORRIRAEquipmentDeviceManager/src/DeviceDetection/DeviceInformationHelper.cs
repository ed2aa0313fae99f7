/*
 * Opens a SetupAPI device information set for one device instance, picks out that device's
 * element, and reads string registry properties and the COM port name from it. The constructor
 * first tries a direct lookup. That lookup filters the class's present devices by the full
 * instance ID and takes the first element. If it fails, the constructor falls back to a lookup
 * that filters by the ID's parent path and compares each element's instance ID. A successful
 * fallback sets the shared static flag, so later instances in the process go straight to the
 * fallback. The instance owns the set handle and releases it in OnDispose, and property reads
 * return an empty string when no element was found.
 */
namespace NORRIRA.Equipment.DeviceManager.DeviceDetection
{
    using System;
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;
    using System.Security.AccessControl;
    using System.Text;

    using NORRIRA.Core;
    using NORRIRA.Core.Trace;

    /// <summary>
    /// Wraps native SetupDi methods
    /// </summary>
    internal class DeviceInformationHelper : IDisposableImpl
    {
        /// <summary>
        /// Process-wide switch read by every constructor. The matching branch of the instance-ID
        /// search sets it to true and nothing here resets it, so once the fallback has worked it
        /// becomes the only path.
        /// </summary>
        private static bool useAlternateGetDeviceInfo = false;

        /// <summary>
        /// Handle from SetupDiGetClassDevs, or IntPtr.Zero when none is open. GetDeviceInfoSet
        /// converts an invalid-handle result to Zero, so checks here only compare against Zero.
        /// </summary>
        private IntPtr deviceInfoSet;

        /// <summary>
        /// Element of the set that describes the target device. It is null when no lookup found
        /// one, and then the public getters return an empty string.
        /// </summary>
        private NativeMethods.SpDevInfoData? deviceInfoData;

        /// <summary>
        /// Maps class names to class GUIDs and is shared by all instances and threads. Repeated
        /// lookups for the same name reuse the stored GUID, including Guid.Empty when resolution
        /// produced none.
        /// </summary>
        private static readonly ConcurrentDictionary<string, Guid> DeviceClassGuids =
            new System.Collections.Concurrent.ConcurrentDictionary<string, Guid>();

        public DeviceInformationHelper(string deviceId, string deviceClass)
        {
            if (!UseAlternateGetDeviceInfo)
            {
                // OpenDeviceInfo leaves deviceInfoData null both when the set could not be opened
                // and when the set has no first element, and either case triggers the fallback.
                this.OpenDeviceInfo(deviceId, deviceClass);
                if (!this.deviceInfoData.HasValue)
                {
                    // fall back to the alternate method
                    Tracer.Write(TraceCategory.Device, TraceEventType.Warning, Resource.Device_UseAlternateGetDeviceInfo);
                    // The fallback destroys any set the first attempt opened before it opens its
                    // own, so only one handle is held.
                    this.OpenDeviceInfoAlternate(deviceId, deviceClass);
                }
            }
            else
            {
                this.OpenDeviceInfoAlternate(deviceId, deviceClass);
            }
        }

        internal static bool UseAlternateGetDeviceInfo
        {
            get { return useAlternateGetDeviceInfo; }
            set { useAlternateGetDeviceInfo = value; }
        }

        public string GetDeviceProperty(NativeMethods.SetupDiDeviceProperty property)
        {
            if (!this.deviceInfoData.HasValue)
            {
                return string.Empty;
            }

            return GetDeviceProperty(this.deviceInfoSet, this.deviceInfoData.Value, property);
        }

        public string GetPortName()
        {
            if (!this.deviceInfoData.HasValue)
            {
                return string.Empty;
            }

            return GetPortName(this.deviceInfoSet, this.deviceInfoData.Value);
        }

        protected override void OnDispose(bool disposing)
        {
            // Only the managed dispose path releases the set. A Zero handle means nothing was
            // opened or the open failed.
            if (disposing && this.deviceInfoSet != IntPtr.Zero)
            {
                NativeMethods.SetupDiDestroyDeviceInfoList(this.deviceInfoSet);
            }
        }

        private void OpenDeviceInfoAlternate(string deviceId, string deviceClass)
        {
            if (this.deviceInfoSet != IntPtr.Zero)
            {
                // Releases the set from OpenDeviceInfo so that reassigning deviceInfoSet below
                // does not drop an open handle.
                NativeMethods.SetupDiDestroyDeviceInfoList(this.deviceInfoSet);
            }

            Tracer.Write(TraceCategory.Device, TraceEventType.Verbose, Resource.Device_DeviceIdIsNull);

            // Drops the last backslash segment so the class filter matches the parent path. For
            // example, A\B\C becomes A\B, and an ID with no backslash is used whole.
            var index = deviceId.LastIndexOf('\\');
            string truncatedDeviceId;
            if (index == -1)
            {
                truncatedDeviceId = deviceId;
            }
            else
            {
                truncatedDeviceId = deviceId.Substring(0, index);
            }

            this.deviceInfoSet = GetDeviceInfoSet(truncatedDeviceId, deviceClass);
            if (this.deviceInfoSet != IntPtr.Zero)
            {
                // The full, untruncated ID is passed here to pick the exact element out of the
                // broader set.
                this.deviceInfoData = GetDeviceInfoData(this.deviceInfoSet, deviceId);
            }

            if (!this.deviceInfoData.HasValue)
            {
                Tracer.Write(
                    TraceCategory.Device,
                    TraceEventType.Warning,
                    Resource.Device_AlternateGetDeviceInfo_UnableToParseDeviceInfo);
            }
        }

        private void OpenDeviceInfo(string deviceId, string deviceClass)
        {
            // Uses the complete instance ID as the enumerator filter and takes whatever element
            // comes first.
            this.deviceInfoSet = GetDeviceInfoSet(deviceId, deviceClass);
            if (this.deviceInfoSet != IntPtr.Zero)
            {
                this.deviceInfoData = GetDeviceInfoData(this.deviceInfoSet);
            }
            else
            {
                Tracer.Write(TraceCategory.Device, TraceEventType.Warning, Resource.Device_DeviceInfoSetNull);
            }
        }

        private static IntPtr GetDeviceInfoSet(string deviceId, string deviceClass)
        {
            var deviceInfoSet = IntPtr.Zero;

            // get device class guid from device class name
            var deviceClassGuid = GetClassGuid(deviceClass);

            // get device info set from device class and device id
            if (deviceClassGuid != Guid.Empty)
            {
                // Present and Profile restrict the set to devices that are currently attached and
                // in the current hardware profile.
                deviceInfoSet = NativeMethods.SetupDiGetClassDevs(
                    ref deviceClassGuid,
                    deviceId,
                    IntPtr.Zero,
                    NativeMethods.DigCf.Present | NativeMethods.DigCf.Profile);
                // SetupDiGetClassDevs signals failure with INVALID_HANDLE_VALUE (-1). Converting
                // it to Zero lets callers and OnDispose test a single sentinel, which is also what
                // an empty class GUID produces.
                if (deviceInfoSet.ToInt64() == -1)
                {
                    Tracer.Write(TraceCategory.Device, TraceEventType.Warning, Resource.Device_GetDeviceInfoSetFailed);
                    deviceInfoSet = IntPtr.Zero;
                }
            }

            return deviceInfoSet;
        }

        private static NativeMethods.SpDevInfoData? GetDeviceInfoData(IntPtr deviceInfoSet)
        {
            NativeMethods.SpDevInfoData deviceInfoData = new NativeMethods.SpDevInfoData();
            // SetupAPI requires Size to hold the structure's size before enumeration, otherwise
            // the call fails.
            deviceInfoData.Size = (uint)Marshal.SizeOf(deviceInfoData);

            // Only element 0 is read, and any further devices in the set are ignored.
            var index = 0U;
            if (NativeMethods.SetupDiEnumDeviceInfo(deviceInfoSet, index, ref deviceInfoData) == false)
            {
                Tracer.Write(
                    TraceCategory.Device,
                    TraceEventType.Warning,
                    Resource.Device_GetDeviceInfoDataFailed,
                    Marshal.GetLastWin32Error());
                return null;
            }

            return new NativeMethods.SpDevInfoData?(deviceInfoData);
        }

        private static NativeMethods.SpDevInfoData? GetDeviceInfoData(IntPtr deviceInfoSet, string deviceId)
        {
            NativeMethods.SpDevInfoData? deviceInfoData = null;

            NativeMethods.SpDevInfoData deviceInfoDataInternal = default(NativeMethods.SpDevInfoData);
            deviceInfoDataInternal.Size = (uint)Marshal.SizeOf(deviceInfoDataInternal);
            // Enumerates elements until SetupDiEnumDeviceInfo returns false past the last one. If
            // no instance ID matches, null is returned and the flag is left unchanged.
            for (var index = 0U; NativeMethods.SetupDiEnumDeviceInfo(deviceInfoSet, index, ref deviceInfoDataInternal); index++)
            {
                // buffSize starts at the buffer capacity and receives the required size. When the
                // call fails, for example because an ID is longer than the buffer, that element is
                // simply skipped.
                var buffSize = 1024U;
                var buff = new StringBuilder((int)buffSize);

                if (NativeMethods.SetupDiGetDeviceInstanceId(
                    deviceInfoSet,
                    ref deviceInfoDataInternal,
                    buff,
                    (uint)buff.Capacity,
                    ref buffSize))
                {
                    Tracer.Write(
                        TraceCategory.Device,
                        TraceEventType.Verbose,
                        Resource.Device_FindDevice_Checking,
                        buff.ToString(),
                        deviceId);

                    // Ordinal, case-sensitive comparison, so the caller must pass the ID in the
                    // same case SetupAPI reports it.
                    if (buff.ToString() == deviceId)
                    {
                        Tracer.Write(
                            TraceCategory.Device,
                            TraceEventType.Verbose,
                            Resource.Device_DeviceInfoDataSuccessForDevice,
                            buff.ToString(),
                            deviceId);

                        deviceInfoData = new NativeMethods.SpDevInfoData?(deviceInfoDataInternal);
                        UseAlternateGetDeviceInfo = true;
                        break;
                    }
                }
            }

            return deviceInfoData;
        }

        private static Guid GetClassGuid(string deviceClass)
        {
            // If SetupDiClassGuidsFromName writes no GUID, Guid.Empty is returned and cached, and
            // GetDeviceInfoSet then opens no set for that class name.
            return DeviceClassGuids.GetOrAdd(deviceClass, s =>
                {
                    var classGuid = Guid.Empty;
                    var requiredSize = 0U;

                    // determine buffer size required
                    NativeMethods.SetupDiClassGuidsFromName(deviceClass, ref classGuid, 1, ref requiredSize);

                    return classGuid;
                });
        }

        private static string GetDeviceProperty(
            IntPtr deviceInfoSet,
            NativeMethods.SpDevInfoData deviceInfoData,
            NativeMethods.SetupDiDeviceProperty property)
        {
            // allocate buffer
            uint propertyBufferSize = 1024;
            var propertyBuffer = new StringBuilder((int)propertyBufferSize);

            // get device property
            uint propertyRegDataType = 0U;
            // Success is not examined. If the property is absent or the read fails, the freshly
            // allocated buffer is still empty and an empty string comes back.
            NativeMethods.SetupDiGetDeviceRegistryProperty(
                deviceInfoSet,
                ref deviceInfoData,
                property,
                ref propertyRegDataType,
                propertyBuffer,
                propertyBufferSize,
                ref propertyBufferSize);

            return propertyBuffer.ToString();
        }

        private static string GetPortName(IntPtr deviceInfoSet, NativeMethods.SpDevInfoData deviceInfoData)
        {
            var portName = string.Empty;

            uint valueLength = 1024;
            var value = new StringBuilder((int)valueLength);
            uint type = 0U;

            // get device parameter registry key
            var key = NativeMethods.SetupDiOpenDevRegKey(
                deviceInfoSet,
                ref deviceInfoData,
                1,
                0,
                1,
                RegistryRights.ExecuteKey);

            // select PortName registry entry
            if (key.ToInt64() != -1)
            {
                // Reads the PortName value from the device's key. piRet is then overwritten by the
                // close status, so a failed read shows up only as an empty or non-COM string.
                var piRet = NativeMethods.RegQueryValueEx(key, "PortName", IntPtr.Zero, out type, value, ref valueLength);
                portName = value.ToString();

                piRet = NativeMethods.RegCloseKey(key);
                // Only a failure to close the key is traced.
                Tracer.WriteIf(!(piRet == 0), TraceCategory.Device, TraceEventType.Warning, Resource.Device_Error_RegistryFailure);
            }

            // check if port name is valid
            if (!portName.StartsWith("COM", StringComparison.Ordinal))
            {
                // Ordinal prefix test, so values such as lowercase com3 or an empty read are
                // returned as an empty string.
                return string.Empty;
            }

            return portName;
        }
    }
}
