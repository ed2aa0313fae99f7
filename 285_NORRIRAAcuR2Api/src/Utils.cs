/*
 * Finds ACM devices by enumerating every USB host controller and recursively walking its hub tree,
 * matching devices by name, by instance ID or by the hub they hang on. Port numbers are then
 * filtered per device family. The MTP4 and parent lookups read and write a cache keyed by string.
 * A hub counter is passed by reference through the recursion, so hub numbers keep rising across
 * hosts and passes. Small helpers cover invariant formatting, a 16-bit additive checksum and
 * padding or trimming a list to a fixed size.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NORRIRA.AcuR2Api.Utilities;
using NORRIRA.AcuR2Api.Utilities.Usb;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Components;
using NORRIRA.Services;

namespace NORRIRA.AcuR2Api
{
	/// <summary>
	/// This contains functions that used as utilities.
	/// </summary>
	public static class Utils
	{
		/// <summary>
		/// ACM device name that used for UsbController
		/// </summary>
		private const string AcmDeviceName = "NORRIRA Audio Capturing Module";

		/// <summary>
		/// This only specific for Symphony MIF
		/// </summary>
        private const string SymphonyMifAcmName = "NORRIRA Symphony Phone MIF ACM";

		/// <summary>
		/// Retrieve ACM devices list from UsbController
		/// </summary>
        /// <param name="audioSource">The audio source</param>
		/// <returns>Returns list of ACM devices</returns>
        public static List<UsbDeviceInfo> RetrieveAcmDeviceList(VoiceQualityAudioSource audioSource)
		{
		    // Audio sources other than the three handled below fall to the default branch and
		    // return an empty list.
		    var acmDeviceList = new List<UsbDeviceInfo>();
		    switch (audioSource)
		    {
                case VoiceQualityAudioSource.AcuR2:
                    Tracer.Write(TraceCategory.Info, TraceEventType.Verbose, "Start getting list of AcuR2 devices...");
		            acmDeviceList.AddRange(RetrieveAcuR2DeviceList());
                    Tracer.Write(TraceCategory.Info, TraceEventType.Verbose, "Done, return AcuR2 devices...");
		            break;
                case VoiceQualityAudioSource.Rmu:
                    Tracer.Write(TraceCategory.Info, TraceEventType.Verbose, "Start getting list of RMU devices...");
                    acmDeviceList.AddRange(RetrieveRmuDeviceList());
                    Tracer.Write(TraceCategory.Info, TraceEventType.Verbose, "Done, return RMU devices...");
                    break;
                case VoiceQualityAudioSource.Mtp4:
                    Tracer.Write(TraceCategory.Info, TraceEventType.Verbose, "Start getting list of MTP4 devices...");
                    acmDeviceList.AddRange(RetrieveMtp4AcmDeviceList());
                    Tracer.Write(TraceCategory.Info, TraceEventType.Verbose, "Done, return MTP4 devices...");
                    break;
		        default:
		            break;
		    }

			return acmDeviceList;
		}


	    public static List<UsbDeviceInfo> RetrieveMtp4AcmDeviceList()
		{
            const string cacheKey = "Mtp4AcmDeviceList";
		    var hubCount = 0;

		    // The live device list is used only to decide whether the cached hub walk can be
		    // reused.
		    var detectedDeviceList = AcmDevice.DetectAvailableDevices();
		    var usbDeviceInfoList = UsbCaching<UsbDeviceInfo>.ReadCacheObject(cacheKey);
            if (usbDeviceInfoList != null)
            {
                // The cache is reused as soon as at least one detected device's serial number
                // appears in it, so the counts may differ. With no detected devices, Any is false
                // and a fresh walk runs.
                if (detectedDeviceList.Any(acmDevice => usbDeviceInfoList.Find(x => x.SerialNumber.Equals(acmDevice.SerialNumber)) != null))
                {
                    return usbDeviceInfoList;
                }

                Tracer.Write(TraceCategory.Info, TraceEventType.Verbose, "Device count are not equal, until UsbDotNet retrieve mechanism fixed, we will use WinUsb mechanism..., {0} - {1}",
                    detectedDeviceList.Count, usbDeviceInfoList.Count);
            }

		    // The fresh walk replaces the cached list, and hubCount carries across every host and
		    // both passes.
		    usbDeviceInfoList = new List<UsbDeviceInfo>();
		    var hostControllers = NativeMethods.GetHostControllers();
		    foreach (var host in hostControllers)
		    {
		        var rootHub = host.GetRootHub();
		        Tracer.Write(TraceCategory.Info, TraceEventType.Verbose, "MTP4 device enumeration in process...");
		        // The Symphony MIF pass and the generic ACM pass below both add (host.Index + 1) *
		        // 100 to port numbers, so port 2 becomes 102 on host 0 and 202 on host 1, keeping
		        // ports on different controllers distinct.
		        usbDeviceInfoList.AddRange(ProcessHubWithDeviceName(ref hubCount, rootHub, AcmCategory.Pi, SymphonyMifAcmName, string.Empty, host));

		        Tracer.Write(TraceCategory.Info, TraceEventType.Verbose, "Alternative MTP4 device enumeration in process...");
                usbDeviceInfoList.AddRange(ProcessHubWithDeviceName(ref hubCount, rootHub, AcmCategory.Mtp4, AcmDeviceName, string.Empty, host));
            }

		    // Only a non-empty result is cached, so finding nothing leads to a new hardware walk
		    // on the next call.
		    if (usbDeviceInfoList.Count > 0)
		    {
		        UsbCaching<UsbDeviceInfo>.WriteCacheObject(cacheKey, usbDeviceInfoList);
		    }

            return usbDeviceInfoList;
		}

		/// <summary>
		/// Retrieve AcuR2 device list
		/// </summary>
		/// <returns>Returns AcuR2 device list</returns>
        public static List<UsbDeviceInfo> RetrieveAcuR2DeviceList()
		{
            // AcuTwo devices keep raw port numbers with no host offset, which is what makes the
            // 1-or-7 filter below work.
            var hubCount = 0;

            var usbDeviceInfoList = new List<UsbDeviceInfo>();
            var hostControllers = NativeMethods.GetHostControllers();
		    foreach (var host in hostControllers)
		    {
		        usbDeviceInfoList.AddRange(ProcessHubWithDeviceName(ref hubCount, host.GetRootHub(), AcmCategory.AcuTwo, AcmDeviceName, string.Empty, host));
		    }

		    return usbDeviceInfoList
                .Where(acmDevice => acmDevice.PortNumber == 1 || acmDevice.PortNumber == 7) // Only picks up real AcuR2s, the rest are acm devices attached to a hub
                .ToList();
		}

        /// <summary>
        /// Walks every host for ACM-named devices and keeps only those on port 4, using raw port
        /// numbers with no host offset.
        /// </summary>
        public static List<UsbDeviceInfo> RetrieveRmuDeviceList()
        {
            var hubCount = 0;

            var usbDeviceInfoList = new List<UsbDeviceInfo>();
            var hostControllers = NativeMethods.GetHostControllers();
            foreach (var host in hostControllers)
            {
                usbDeviceInfoList.AddRange(ProcessHubWithDeviceName(ref hubCount, host.GetRootHub(), AcmCategory.Rmu, AcmDeviceName, string.Empty, host));
            }

            return usbDeviceInfoList
                .Where(acmDevice => acmDevice.PortNumber == 4)
                .ToList();
        }

		/// <summary>
		/// Retrieve AcuR2 device slot list
		/// </summary>
		/// <returns>Returns AcuR2 device slot list</returns>
        public static List<UsbDeviceInfo> RetrieveAcuR2DeviceSlotList()
		{
            // entire list of device will be filter out port number 2, 3, 4, 5
            var acmDeviceSlotList = new List<UsbDeviceInfo>();

            // find hub/hub that has port number 1 or 7
            var acmHubComponentIdList = new List<string>();
            // The port-1/7 AcuR2 devices serve only to find their distinct parent IDs, and each
            // distinct ID is searched once below.
            var acmDeviceList = RetrieveAcuR2DeviceList();
		    foreach (var acmDevice in acmDeviceList)
		    {
		        if (!acmHubComponentIdList.Contains(acmDevice.ParentDeviceId))
		        {
		            acmHubComponentIdList.Add(acmDevice.ParentDeviceId);
		        }
		    }

		    foreach (var hubComponentId in acmHubComponentIdList)
		    {
                var acmSlotList = RetrieveAcuHubSlotList(hubComponentId);
		        foreach (var acmSlot in acmSlotList)
		        {
                    // Only slots on ports 2 to 5 inclusive are kept, so the AcuR2 units themselves
                    // on ports 1 and 7 are left out.
                    if (acmSlot.PortNumber >= 2 && acmSlot.PortNumber <= 5)
		            {
		                acmDeviceSlotList.Add(acmSlot);
		            }
		        }
		    }

		    return acmDeviceSlotList;
		}

		/// <summary>
		/// Retrieve devices that placed under specific parent device id
		/// </summary>
		/// <param name="parentDeviceIdentity">Parent device id</param>
		/// <param name="forMtp4">true will return along with device description that contain specific keyword</param>
		/// <returns>Returns list of device that get by parent device id</returns>
        public static List<UsbDeviceInfo> RetrieveParentDeviceList(string parentDeviceIdentity, bool forMtp4 = false)
		{
            // Returns the devices whose instance ID matches the given identity, caching them under
            // the identity with the DeviceNameParentRetrieve text removed.
            var hubCount = 0;
		    List<UsbDeviceInfo> parentDeviceList;

 		    var temp = parentDeviceIdentity.Replace(AcmCachingKey.DeviceNameParentRetrieve, string.Empty);
            // A cache hit is returned without checking the hardware, so the list can be stale
            // until the cache entry is replaced.
            parentDeviceList = UsbCaching<UsbDeviceInfo>.ReadCacheObject(temp);
		    if (parentDeviceList != null)
		    {
                return parentDeviceList;
		    }

		    parentDeviceList = new List<UsbDeviceInfo>();
		    var hostControllers = NativeMethods.GetHostControllers();
		    foreach (var host in hostControllers)
		    {
		        // The walk matches against the full parentDeviceIdentity, not the stripped cache
		        // key, and forMtp4 decides whether IDs are taken from the first hub under the
		        // root.
		        parentDeviceList.AddRange(ProcessHubWithParentDeviceId(ref hubCount, host.GetRootHub(), parentDeviceIdentity, forMtp4, string.Empty));
		    }

		    if (parentDeviceList.Count > 0)
		    {
		        UsbCaching<UsbDeviceInfo>.WriteCacheObject(temp, parentDeviceList);
		    }

		    return parentDeviceList;
		}

	    public static string FormatString(string format, params object[] args)
		{
		    // Uses the invariant culture so numbers and dates format the same on every machine
		    // locale.
		    return string.Format(CultureInfo.InvariantCulture, format, args);
		}

		/// <summary>
		/// Calculate check sum
		/// </summary>
		/// <param name="buffers">Data to be calculated</param>
		/// <param name="bufferLength">Length of the data</param>
		/// <returns>Returns the checksum</returns>
		internal static int CalculateChecksum(byte[] buffers, int bufferLength)
		{
			// Sums the first bufferLength bytes into a ushort, which wraps modulo 65536 in the
			// default unchecked context: 300 bytes of 0xFF give 76500, stored as 10964. The result
			// is always 0 to 65535, and a length larger than the array throws
			// IndexOutOfRangeException.
			ushort checksum = 0;
			for (var index = 0; index < bufferLength; index++)
			{
				checksum += buffers[index];
			}

			return checksum;
		}

        /// <summary>
        /// Returns a new list of exactly maxSize items without changing the source. With maxSize 5,
        /// [a,b,c] becomes [a,b,c,fill,fill] and seven items keep the first five. A negative
        /// maxSize reaches GetRange and throws ArgumentOutOfRangeException.
        /// </summary>
        internal static List<T> TrimExcessList<T>(List<T> sourceList, int maxSize, T fillEmptyValue)
        {
            var newList = new List<T>();
            if (sourceList.Count <= maxSize)
            {
                newList.InsertRange(0, sourceList);
                if (sourceList.Count < maxSize)
                {
                    var maxItemCount = maxSize - newList.Count;
                    for (var index = 0; index < maxItemCount; index++)
                    {
                        newList.Add(fillEmptyValue);
                    }
                }
            }
            else
            {
                newList.InsertRange(0, sourceList.GetRange(0, maxSize));
            }

            return newList;
        }

        /// <summary>
        /// Recursively collects devices whose name matches deviceName, ignoring case. hubNumber
        /// increases by one after each child hub is processed, so devices found after returning
        /// from a hub get the next number.
        /// </summary>
        private static IEnumerable<UsbDeviceInfo> ProcessHubWithDeviceName(ref int hubNumber, UsbHub hub, AcmCategory acmCategory, string deviceName, string rootHubDeviceId, UsbController host)
		{
            var usbDeviceInfoList = new List<UsbDeviceInfo>();
            foreach (var port in hub.GetPorts())
            {
                if (port.IsHub)
                {
                    // rootHubDeviceId is a local copy, so once the first hub under the root sets
                    // it, every later sibling hub and device in this root loop reports that same
                    // ID. Only the Pi and Mtp4 categories do this.
                    if (hub.IsRootHub && string.IsNullOrEmpty(rootHubDeviceId))
                    {
                        if (acmCategory == AcmCategory.Pi || acmCategory == AcmCategory.Mtp4)
                        {
                            rootHubDeviceId = port.GetHub().InstanceID;
                        }
                    }

                    usbDeviceInfoList.AddRange(ProcessHubWithDeviceName(ref hubNumber, port.GetHub(), acmCategory, deviceName, rootHubDeviceId, host));
                    hubNumber = hubNumber + 1;
                }
                else
                {
                    if (port.IsDeviceConnected)
                    {
                        Tracer.Write(TraceCategory.Info, TraceEventType.Verbose, "UseDotNetUsb - Get device...");
                        // Ports that report a connected device can still yield null here, and
                        // those are skipped.
                        var device = port.GetDevice();
                        Tracer.Write(TraceCategory.Info, TraceEventType.Verbose, "UseDotNetUsb - Done...");
                        if (device != null)
                        {
                            var portNumber = device.PortNumber;
                            if (acmCategory == AcmCategory.Mtp4 || acmCategory == AcmCategory.Pi)
                            {
                                // Example: a device on port 3 under host index 1 is recorded as
                                // port 203 for Mtp4 or Pi, while other categories keep 3.
                                portNumber = device.PortNumber + (host.Index + 1) * 100;
                            }

                            // Without a captured root-level hub ID, the device's parent is the hub
                            // it is directly attached to.
                            var parentId = string.IsNullOrEmpty(rootHubDeviceId) ? hub.InstanceID : rootHubDeviceId;
                            if (deviceName.Equals(device.Name, StringComparison.OrdinalIgnoreCase))
                            {
                                usbDeviceInfoList.Add(new UsbDeviceInfo(acmCategory, parentId,
                                                                        device.InstanceID,
                                                                        portNumber,
                                                                        hubNumber, device.SerialNumber, device.Name));
                            }
                        }
                    }
                }
            }

			return usbDeviceInfoList;
		}

        /// <summary>
        /// Recursively collects devices whose own instance ID equals targetParentDeviceId,
        /// recording them with category Default and an empty serial number. hubNumber is shared by
        /// reference and increases after each child hub, as in the name-based walk.
        /// </summary>
        private static IEnumerable<UsbDeviceInfo> ProcessHubWithParentDeviceId(ref int hubNumber, UsbHub hub, string targetParentDeviceId, bool useRootHubId, string rootHubDeviceId)
		{
            var usbDeviceInfoList = new List<UsbDeviceInfo>();
            foreach (var port in hub.GetPorts())
            {
                if (port.IsHub)
                {
                    // The first hub under the root is captured only when useRootHubId is set, and
                    // the local then stays set for the rest of the root-hub loop.
                    if (useRootHubId && hub.IsRootHub && string.IsNullOrEmpty(rootHubDeviceId))
                    {
                        rootHubDeviceId = port.GetHub().InstanceID;
                    }

                    usbDeviceInfoList.AddRange(ProcessHubWithParentDeviceId(ref hubNumber, port.GetHub(), targetParentDeviceId, useRootHubId, rootHubDeviceId));
                    hubNumber = hubNumber + 1;
                }
                else
                {
                    if (port.IsDeviceConnected)
                    {
                        var device = port.GetDevice();
                        if (device != null && device.InstanceID == targetParentDeviceId)
                        {
                            var hubDeviceId = string.IsNullOrEmpty(rootHubDeviceId) ? hub.InstanceID : rootHubDeviceId;
                            // Devices on the captured hub itself, or found when no hub was
                            // captured, keep their raw port number.
                            var portNumber = string.IsNullOrEmpty(rootHubDeviceId) || rootHubDeviceId.Equals(hub.InstanceID, StringComparison.OrdinalIgnoreCase)
                                                        ? device.PortNumber
                                                        : device.PortNumber + 100; // cater for more than one hub eg MTP4 - 102, 102, 104
                            usbDeviceInfoList.Add(new UsbDeviceInfo(AcmCategory.Default, 
                                                                    hubDeviceId, 
                                                                    device.InstanceID, 
                                                                    portNumber, 
                                                                    hubNumber, 
                                                                    string.Empty, device.Name));
                        }
                    }
                }
            }

			return usbDeviceInfoList;
		}

        /// <summary>
        /// Searches every host controller for the hub with the given instance ID and returns all
        /// devices on its ports.
        /// </summary>
        private static IEnumerable<UsbDeviceInfo> RetrieveAcuHubSlotList(string acuHubId)
		{
		    var acmDeviceSlotList = new List<UsbDeviceInfo>();
		    var hostControllers = NativeMethods.GetHostControllers();
		    foreach (var host in hostControllers)
		    {
		        acmDeviceSlotList.AddRange(ProcessHubChild(host.GetRootHub(), acuHubId));
		    }
            
            return acmDeviceSlotList;
		}

        /// <summary>
        /// Descends into every child hub whatever its ID, but records devices only from ports whose
        /// direct parent hub matches hubId. Each entry gets category Default, hub number -1 and the
        /// device's serial number.
        /// </summary>
        private static IEnumerable<UsbDeviceInfo> ProcessHubChild(UsbHub hub, string hubId)
		{
            var usbDeviceInfoList = new List<UsbDeviceInfo>();
            foreach (var port in hub.GetPorts())
            {
                if (port.IsHub)
                {
                    usbDeviceInfoList.AddRange(ProcessHubChild(port.GetHub(), hubId));
                }
                else
                {
                    if (hub.InstanceID == hubId)
                    {
                        var device = port.GetDevice();
                        if (device != null)
                        {
                            usbDeviceInfoList.Add(new UsbDeviceInfo(AcmCategory.Default, 
                                                                    hub.InstanceID,
                                                                    device.InstanceID, 
                                                                    device.PortNumber, -1, 
                                                                    device.SerialNumber, device.Name));
                        }
                    }
                }
            }
            
            return usbDeviceInfoList;
		}
    }
}
