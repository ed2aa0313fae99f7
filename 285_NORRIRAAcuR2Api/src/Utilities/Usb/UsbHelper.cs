/*
 * Queries Windows USB hub drivers and the SetupAPI device list to fill UsbHub, UsbDevice and
 * UsbPort objects. Each hub helper opens a path with CreateFile and copies a request structure
 * into unmanaged memory. It then sends one DeviceIoControl on a worker task, using the same buffer
 * for input and output, and copies results back only when the call succeeds. The caller waits at
 * most DeviceIoControlWaitTime for that task and throws AcuException with DeviceNotResponding if
 * the task has not finished. GetUsbRootHubName and UsbNodeConnectionName write a hub's DevicePath
 * as \\.\ plus the returned name, which GetUsbNodeInformation opens to read the port count, and a
 * device's driver key is matched against the SetupAPI list to find its description and instance
 * id.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using NORRIRA.Core.Trace;

#endregion

namespace NORRIRA.AcuR2Api.Utilities.Usb
{
    /// <summary>
    /// Static Helper class for Interacting with Acu2 Usb Objects
    /// </summary>
    internal static class UsbHelper
    {
        /// <summary>
        /// The amount of time (in seconds) to wait for a call to the DeviceIoControl 
        /// method to return before raising an exception.
        /// </summary>
        private static readonly TimeSpan DeviceIoControlWaitTime;

        /// <summary>
        /// Initializes static members of the <see cref="UsbHelper"/> class.
        /// </summary>
        static UsbHelper()
        {
            // Each Task.Wait below uses this limit for a single DeviceIoControl call.
            // GetUsbNodeConnectionInformationEx therefore can block up to five seconds per port,
            // so a hub with 4 ports may take up to 20 seconds before returning or throwing.
            DeviceIoControlWaitTime = TimeSpan.FromSeconds(5);
        }

        /// <summary>
        /// The get usb node information.
        /// </summary>
        /// <param name="nodeName">
        /// The node name.
        /// </param>
        /// <param name="hub">
        /// The hub.
        /// </param>
        internal static void GetUsbNodeInformation(UsbStructs.USB_NODE_CONNECTION_NAME nodeName, UsbHub hub)
        {
            // Opens the hub named by hub.DevicePath, so that property must already hold a full
            // device path, such as one written by UsbNodeConnectionName or GetUsbRootHubName.
            IntPtr h2 = NativeMethods.CreateFile(hub.DevicePath, NativeMethods.GenericWrite, NativeMethods.FileShareWrite, IntPtr.Zero, NativeMethods.OpenExisting, 0, IntPtr.Zero);
            if (h2.ToInt32() == NativeMethods.InvalidHandleValue)
            {
                // When the hub cannot be opened, the method returns without an exception and
                // leaves IsBusPowered and PortCount unchanged.
                return;
            }

            // NodeType is set before the structure is copied into the buffer, so the request the
            // driver receives already names a hub node.
            var nodeInfo = new UsbStructs.USB_NODE_INFORMATION { NodeType = UsbEnums.USB_HUB_NODE.UsbHub };

            int objectSize = Marshal.SizeOf(nodeInfo);
            // This block is both the input and the output of the IOCTL below, and it is freed
            // inside the task rather than by this method.
            IntPtr ptrNodeInfo = Marshal.AllocHGlobal(objectSize);

            Marshal.StructureToPtr(nodeInfo, ptrNodeInfo, true);

            // The native call runs on a worker task so the caller can stop waiting after
            // DeviceIoControlWaitTime. The task owns ptrNodeInfo and h2 and releases them once
            // DeviceIoControl returns, even if the caller has already given up.
            Task t = Task.Factory.StartNew(() =>
                                                     {
                                                         // nodeName is used only for this trace line; the
                                                         // query itself depends on hub alone.
                                                         Tracer.Write(
                                                             TraceCategory.MethodParameter,
                                                             TraceEventType.Verbose,
                                                             "FILE: {0}",
                                                             nodeName.NodeName);

                                                         var start = DateTime.Now;

                                                         // Initialize the passback structure for the hub information
                                                         // Query the USB driver for the node information
                                                         int callResult;
                                                         bool success = NativeMethods.DeviceIoControl (
                                                             h2,
                                                             NativeMethods.Ioctl_Usb_Get_Node_Information,
                                                             ptrNodeInfo,
                                                             objectSize,
                                                             ptrNodeInfo,
                                                             objectSize,
                                                             out callResult,
                                                             IntPtr.Zero);

                                                         // On failure the hub object keeps its previous
                                                         // values, and the method still returns normally
                                                         // unless the wait times out.
                                                         if (success)
                                                         {
                                                             // Marshal specific node information from our passback variable
                                                             nodeInfo = (UsbStructs.USB_NODE_INFORMATION)Marshal.PtrToStructure(ptrNodeInfo, typeof(UsbStructs.USB_NODE_INFORMATION));

                                                             // Update our hub object with the hub information
                                                             hub.IsBusPowered =
                                                                 Convert.ToBoolean(
                                                                     nodeInfo.HubInformation.HubIsBusPowered);

                                                             // IsBusPowered above becomes true for any nonzero
                                                             // HubIsBusPowered. PortCount is the hub descriptor's
                                                             // port count, the kind of upper bound
                                                             // GetUsbNodeConnectionInformationEx takes as
                                                             // portCount.
                                                             hub.PortCount =
                                                                 nodeInfo.HubInformation.HubDescriptor.bNumberOfPorts;
                                                         }
                                                         // The start and stop times only feed the trace; the
                                                         // timeout itself is enforced by the Wait below.
                                                         var stop = DateTime.Now;
                                                         var elapsed = stop.Subtract(start);
                                                         Tracer.Write(
                                                             TraceCategory.MethodParameter,
                                                             TraceEventType.Verbose,
                                                             "Time to Invoke: {0}",
                                                             elapsed);
                                                         // Memory and the handle are released only after the
                                                         // structure has been read back. Moving these lines
                                                         // above PtrToStructure would read freed memory.
                                                         Marshal.FreeHGlobal(ptrNodeInfo);
                                                         NativeMethods.CloseHandle(h2);

                                                         Tracer.Write(
                                                                            TraceCategory.MethodParameter,
                                                                            TraceEventType.Verbose,
                                                                            Tracer.CurrentMethodBase.GetFullMethodName());

                                                     });

            // A timeout throws while the task may still be inside DeviceIoControl, so the hub
            // object can still be updated later by that task.
            if (!t.Wait(DeviceIoControlWaitTime))
            {
                throw new AcuException(AcuError.DeviceNotResponding);
            }

            Tracer.Write(
                TraceCategory.MethodParameter,
                TraceEventType.Verbose,
                Tracer.CurrentMethodBase.GetFullMethodName());
        }

        /// <summary>
        /// The usb node connection name.
        /// </summary>
        /// <param name="hubDevicePath">
        /// The hub device path.
        /// </param>
        /// <param name="hub">
        /// The hub.
        /// </param>
        /// <param name="portNumber">
        /// The port number.
        /// </param>
        /// <returns>
        /// The <see cref="UsbStructs.USB_NODE_CONNECTION_NAME"/>.
        /// </returns>
        /// <exception cref="AcuException">
        /// </exception>
        internal static UsbStructs.USB_NODE_CONNECTION_NAME UsbNodeConnectionName(string hubDevicePath, UsbHub hub, int portNumber)
        {
            // Returned with ConnectionIndex still zero and no name when the hub cannot be opened,
            // because the port number is stored only after the handle check.
            var nodeName = new UsbStructs.USB_NODE_CONNECTION_NAME();

            // Open the hub
            IntPtr h = NativeMethods.CreateFile(hubDevicePath, NativeMethods.GenericWrite, NativeMethods.FileShareWrite, IntPtr.Zero, NativeMethods.OpenExisting, 0, IntPtr.Zero);
            if (h.ToInt32() == NativeMethods.InvalidHandleValue)
            {
                return nodeName;
            }
            // ConnectionIndex picks the hub port whose attached node name is requested. Ports are
            // numbered from 1, as in GetUsbNodeConnectionInformationEx.
            nodeName.ConnectionIndex = portNumber;

            int objectSize = Marshal.SizeOf(nodeName);
            IntPtr ptrNodeName = Marshal.AllocHGlobal(objectSize);

            // Copies the request into unmanaged memory, and the driver overwrites that same block
            // with its reply.
            Marshal.StructureToPtr(nodeName, ptrNodeName, true);

            // The lambda assigns the captured nodeName. The value returned below is the driver's
            // reply only when the task finished and the IOCTL succeeded; otherwise it is the
            // request as built above.
            Task t = Task.Factory.StartNew(() =>
                                                     {
                                                         Tracer.Write(
                                                             TraceCategory.MethodParameter,
                                                             TraceEventType.Verbose,
                                                             "Getting usb node connection name");

                                                         var start = DateTime.Now;

                                                         // Initialize the passback ptrNodeName for the Connection Name (Connection Device Name)
                                                         int nBytesReturned;

                                                         // Query the Host Controller for the name of this connection
                                                         if (NativeMethods.DeviceIoControl(
                                                             h,
                                                             NativeMethods.Ioctl_Usb_Get_Node_Connection_Name,
                                                             ptrNodeName,
                                                             objectSize,
                                                             ptrNodeName,
                                                             objectSize,
                                                             out nBytesReturned,
                                                             IntPtr.Zero))
                                                         {
                                                             // Update the instance with the request 
                                                             nodeName =
                                                                 (UsbStructs.USB_NODE_CONNECTION_NAME)Marshal.PtrToStructure(
                                                                     ptrNodeName,
                                                                     typeof(UsbStructs.USB_NODE_CONNECTION_NAME));

                                                             // Prefixing \\.\ turns the returned name into a path
                                                             // CreateFile can open, so a reply naming N gives
                                                             // \\.\N. This is the hub.DevicePath that
                                                             // GetUsbNodeInformation later opens.
                                                             hub.DevicePath = @"\\.\" + nodeName.NodeName;
                                                         }

                                                         var stop = DateTime.Now;
                                                         var elapsed = stop.Subtract(start);
                                                         Tracer.Write(
                                                             TraceCategory.MethodParameter,
                                                             TraceEventType.Verbose,
                                                             "Time To Invoke: {0}",
                                                             elapsed);
                                                         // Release previously assigned memory
                                                         Marshal.FreeHGlobal(ptrNodeName);

                                                         // Close Usb Handle
                                                         NativeMethods.CloseHandle(h);
                                                         Tracer.Write(
                                                                TraceCategory.MethodParameter,
                                                                TraceEventType.Verbose,
                                                                Tracer.CurrentMethodBase.GetFullMethodName());

                                                     });

            // On timeout the exception replaces the return value, while the task still frees
            // ptrNodeName and closes h once the native call returns.
            if (!t.Wait(DeviceIoControlWaitTime))
            {
                throw new AcuException(AcuError.DeviceNotResponding);
            }

            Tracer.Write(
                TraceCategory.MethodParameter,
                TraceEventType.Verbose,
                Tracer.CurrentMethodBase.GetFullMethodName());

            // Reflects the lambda's write, because the task has finished before this line runs.
            return nodeName;
        }

        /// <summary>
        /// The get device description.
        /// </summary>
        /// <param name="hubDevicePath">
        /// The hub device path.
        /// </param>
        /// <param name="portNumber">
        /// The port number.
        /// </param>
        /// <param name="descriptionToQuery">
        /// The description to query.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        internal static string GetDeviceDescription(string hubDevicePath, int portNumber, byte descriptionToQuery)
        {
            // Stays empty when the hub cannot be opened or the descriptor request fails.
            string description = string.Empty;

            // Builds a run of null characters that fills 2048 bytes. The count is 2048 divided by
            // the system's default character size, so with 2-byte characters 1024 nulls fill the
            // 2048 bytes later used as the IOCTL buffer size.
            var nullString = new StringBuilder(2048);
            nullString.Append('\0', (2048 / Marshal.SystemDefaultCharSize));

            // Opens the hub that owns the port. The descriptor request is addressed to one of the
            // hub's ports, not to the device directly.
            IntPtr h = NativeMethods.CreateFile(hubDevicePath, NativeMethods.GenericWrite, NativeMethods.FileShareWrite, IntPtr.Zero, NativeMethods.OpenExisting, 0, IntPtr.Zero);

            // Keep a handle to the hub we are trying to get our information from
            if (h.ToInt32() == NativeMethods.InvalidHandleValue)
            {
                return description;
            }

            // The setup packet's wValue carries the descriptor type in the high byte and the
            // string index in the low byte. For example, a descriptionToQuery of 2 yields the
            // string descriptor type shifted left 8 bits, plus 2.
            var request = new UsbStructs.USB_DESCRIPTOR_REQUEST
                              {
                                  ConnectionIndex = portNumber,
                                  // USB_STRING_DESCRIPTOR_TYPE + descriptionToQuery
                                  SetupPacket =
                                      {
                                          wValue =
                                              (short)
                                              ((NativeMethods.UsbStringDescriptorType << 8) +
                                               descriptionToQuery)
                                      }
                              };

            // Setup additional Setup Packet Items
            request.SetupPacket.wLength =
                (short)(2048 - Marshal.SizeOf(request));
            // wLength above is the room left in the 2048-byte buffer after the request header,
            // which is where the string descriptor comes back. wIndex selects the language of that
            // string.
            request.SetupPacket.wIndex = 1033; // English (United States)

            // StringToHGlobalAuto allocates a block of at least 2048 bytes already filled with
            // nulls, so the area behind the request header starts zeroed. The request structure is
            // then written over the start of the block.
            IntPtr ptrRequest = Marshal.StringToHGlobalAuto(nullString.ToString());
            Marshal.StructureToPtr(request, ptrRequest, true);

            Task t = Task.Factory.StartNew(() =>
            {
                Tracer.Write(
                    TraceCategory.MethodParameter,
                    TraceEventType.Verbose,
                    "Getting device description");

                var start = DateTime.Now;

                // Input and output both use the full 2048-byte block, so the reply lands behind
                // the request header in the same buffer.
                bool success = NativeMethods.DeviceIoControl(
                    h,
                    NativeMethods.IoctlUsbGetDescriptorFromNodeConnection,
                    ptrRequest,
                    2048,
                    ptrRequest,
                    2048,
                    out int callResult,
                    IntPtr.Zero);

                if (success)
                {
                    // The string descriptor starts immediately after the request header, at an
                    // offset equal to the marshaled size of USB_DESCRIPTOR_REQUEST.
                    var ptrStringDescriptor = new IntPtr(
                        ptrRequest.ToInt32() + Marshal.SizeOf(request));

                    // Marshal the second response back into our USPD structure
                    var stringDescriptor = (UsbStructs.USB_STRING_DESCRIPTOR)Marshal.PtrToStructure(ptrStringDescriptor, typeof(UsbStructs.USB_STRING_DESCRIPTOR));

                    // Assigns the captured description, which the method returns once the wait
                    // succeeds.
                    description = stringDescriptor.bString;
                }
                var stop = DateTime.Now;
                var elapsed = stop.Subtract(start);
                Tracer.Write(
                    TraceCategory.MethodParameter,
                    TraceEventType.Verbose,
                    "Time to get description: {0}",
                    elapsed);

                // Freed only after the descriptor string has been copied into a managed string.
                Marshal.FreeHGlobal(ptrRequest);
                NativeMethods.CloseHandle(h);

                Tracer.Write(
                    TraceCategory.MethodParameter,
                    TraceEventType.Verbose,
                    Tracer.CurrentMethodBase.GetFullMethodName());
            });

            // Uses the same five-second limit as the other helpers, so a driver call that hangs
            // surfaces as DeviceNotResponding.
            if (!t.Wait(DeviceIoControlWaitTime))
            {
                throw new AcuException(AcuError.DeviceNotResponding);
            }

            Tracer.Write(
                TraceCategory.MethodParameter,
                TraceEventType.Verbose,
                Tracer.CurrentMethodBase.GetFullMethodName());

            // An empty string means the hub could not be opened or the descriptor request failed.
            return description;
        }

        /// <summary>
        /// The get usb node connection driver key name.
        /// </summary>
        /// <param name="hubDevicePath">
        /// The hub device path.
        /// </param>
        /// <param name="portNumber">
        /// The port number.
        /// </param>
        /// <param name="device">
        /// The device.
        /// </param>
        /// <exception cref="AcuException">
        /// </exception>
        internal static void GetUsbNodeConnectionDriverKeyName(string hubDevicePath, int portNumber, UsbDevice device)
        {
            // Open USB Device 
            IntPtr h = NativeMethods.CreateFile(hubDevicePath, NativeMethods.GenericWrite, NativeMethods.FileShareWrite, IntPtr.Zero, NativeMethods.OpenExisting, 0, IntPtr.Zero);

            // If we can't read from the device, quit 
            if (h.ToInt32() == NativeMethods.InvalidHandleValue)
            {
                // Without a handle the device object is left untouched.
                return;
            }

            // ConnectionIndex selects the hub port whose driver key name is requested.
            var driverKey = new UsbStructs.USB_NODE_CONNECTION_DRIVERKEY_NAME { ConnectionIndex = portNumber };

            // Allocate a block of memory to get the driver key name for our 
            // device
            int objectSize = Marshal.SizeOf(driverKey);
            IntPtr ptrDriverKey = Marshal.AllocHGlobal(objectSize);
            // Specify the index of the port we are wanting to retrieve the driver key of
            Marshal.StructureToPtr(driverKey, ptrDriverKey, true);

            // Everything from the IOCTL through both SetupAPI lookups runs inside this task, so
            // the device enumeration also counts against DeviceIoControlWaitTime.
            Task t = Task.Factory.StartNew(() =>
                                                     {
                                                         Tracer.Write(
                                                             TraceCategory.MethodParameter,
                                                             TraceEventType.Verbose,
                                                             "Getting usb node connection driver key name");
                                                         var start = DateTime.Now;
                                                         int callResult;
                                                         bool success = NativeMethods.DeviceIoControl( // Determines what kind of information we want
                                                             h,
                                                             NativeMethods.Ioctl_Usb_Get_Node_Connection_Driverkey_Name,
                                                             ptrDriverKey,
                                                             objectSize, // What the size of driverKey should be
                                                             ptrDriverKey, // The structure with the information
                                                             objectSize,
                                                             out callResult,
                                                             IntPtr.Zero);

                                                         // Call the HubDrivers DeviceIOControl method, passing in the specified driver key information
                                                         if (success)
                                                         {
                                                             driverKey = (UsbStructs.USB_NODE_CONNECTION_DRIVERKEY_NAME)Marshal.PtrToStructure(
                                                                 ptrDriverKey,
                                                                 typeof(
                                                                     UsbStructs.USB_NODE_CONNECTION_DRIVERKEY_NAME));

                                                             // DriverKey is set before the lookups because both
                                                             // of them read it back from device.
                                                             device.DriverKey = driverKey.DriverKeyName;

                                                             // Get the device name and instance id from the Device Manager guid list using our DriveKey as a lookup
                                                             device.Name = GetDescriptionByKeyName(device.DriverKey);
                                                             // GetDescriptionByKeyName and GetInstanceIdByKeyName
                                                             // each return an empty string when no listed device
                                                             // has a matching driver key. Name and InstanceID can
                                                             // therefore be empty even after a successful IOCTL.
                                                             device.InstanceID = GetInstanceIdByKeyName(device.DriverKey);
                                                         }
                                                         var stop = DateTime.Now;
                                                         var elapsed = stop.Subtract(start);
                                                         Tracer.Write(
                                                             TraceCategory.MethodParameter,
                                                             TraceEventType.Verbose,
                                                             "Time to Invoke: {0}",
                                                             elapsed);

                                                         // Released only after the driver key string has been
                                                         // copied out of the buffer.
                                                         Marshal.FreeHGlobal(ptrDriverKey);
                                                         NativeMethods.CloseHandle(h);

                                                         Tracer.Write(
                                                             TraceCategory.MethodParameter,
                                                             TraceEventType.Verbose,
                                                             Tracer.CurrentMethodBase.GetFullMethodName());
                                                     });

            // A timeout throws while the task may still set DriverKey, Name and InstanceID on the
            // device later.
            if (!t.Wait(DeviceIoControlWaitTime))
            {
                throw new AcuException(AcuError.DeviceNotResponding);
            }
            Tracer.Write(
                TraceCategory.MethodParameter,
                TraceEventType.Verbose,
                Tracer.CurrentMethodBase.GetFullMethodName());
        }

        /// <summary>
        /// The get usb root hub name.
        /// </summary>
        /// <param name="devicePath">
        /// The device path.
        /// </param>
        /// <param name="root">
        /// The root.
        /// </param>
        internal static void GetUsbRootHubName(string devicePath, UsbHub root)
        {
            // devicePath is opened here, and the name read from it is stored on root rather than
            // returned.
            IntPtr h = NativeMethods.CreateFile(devicePath, NativeMethods.GenericWrite, NativeMethods.FileShareWrite, IntPtr.Zero, NativeMethods.OpenExisting, 0, IntPtr.Zero);

            // Break out if cannot open file
            if (h.ToInt32() == NativeMethods.InvalidHandleValue)
            {
                // When the path cannot be opened, root.DevicePath keeps its previous value.
                return;
            }

            var hubName = new UsbStructs.USB_ROOT_HUB_NAME();

            int objectSize = Marshal.SizeOf(hubName);
            // The block is sized for USB_ROOT_HUB_NAME and serves as both the input and the output
            // of the call below.
            IntPtr ptrHubName = Marshal.AllocHGlobal(objectSize);
            Task t = Task.Factory.StartNew(() =>
                                                     {
                                                         Tracer.Write(
                                                             TraceCategory.MethodParameter,
                                                             TraceEventType.Verbose,
                                                             "Getting usb root hub name");
                                                         var start = DateTime.Now;
                                                         int callResult;
                                                         bool success = NativeMethods.DeviceIoControl(
                                                             h,
                                                             NativeMethods.Ioctl_Usb_Get_Node_Information,
                                                             ptrHubName,
                                                             objectSize,
                                                             ptrHubName,
                                                             objectSize,
                                                             out callResult,
                                                             IntPtr.Zero);

                                                         // Check the call succeeded before using our passback variable
                                                         if (success)
                                                         {

                                                             // Update our instance with the information from our passback
                                                             hubName =
                                                                 (UsbStructs.USB_ROOT_HUB_NAME)
                                                                 Marshal.PtrToStructure(
                                                                     ptrHubName,
                                                                     typeof(UsbStructs.USB_ROOT_HUB_NAME));

                                                             // Adding \\.\ makes the returned root hub name
                                                             // openable by CreateFile, so a name N becomes \\.\N,
                                                             // a path the other helpers accept as a hub device
                                                             // path.
                                                             root.DevicePath = @"\\.\" + hubName.RootHubName;
                                                         }
                                                         var stop = DateTime.Now;
                                                         var elapsed = stop.Subtract(start);
                                                         Tracer.Write(
                                                             TraceCategory.MethodParameter,
                                                             TraceEventType.Verbose,
                                                             "Elapsed time to invoke: {0}",
                                                             elapsed);
                                                         // Freed only after the name has been copied into
                                                         // managed memory.
                                                         Marshal.FreeHGlobal(ptrHubName);
                                                         NativeMethods.CloseHandle(h);

                                                         Tracer.Write(
                                                             TraceCategory.MethodParameter,
                                                             TraceEventType.Verbose,
                                                             Tracer.CurrentMethodBase.GetFullMethodName());
                                                     });
            // A timeout throws AcuException, while the task may still write root.DevicePath
            // afterwards.
            if (!t.Wait(DeviceIoControlWaitTime))
            {
                throw new AcuException(AcuError.DeviceNotResponding);
            }

            Tracer.Write(
                TraceCategory.MethodParameter,
                TraceEventType.Verbose,
                Tracer.CurrentMethodBase.GetFullMethodName());
        }

        /// <summary>
        /// The get usb node connection information ex.
        /// </summary>
        /// <param name="portCount">
        /// The port count.
        /// </param>
        /// <param name="devicePath">
        /// The device path.
        /// </param>
        /// <returns>
        /// The <see cref="List{UsbPort}"/>.
        /// </returns>
        /// <exception cref="AcuException">
        /// </exception>
        internal static List<UsbPort> GetUsbNodeConnectionInformationEx(int portCount, string devicePath)
        {
            // Holds one UsbPort for each port whose query succeeded, so it may have fewer entries
            // than portCount. A portCount of zero or less returns it empty.
            var portList = new List<UsbPort>();
            IntPtr h;
            UsbStructs.USB_NODE_CONNECTION_INFORMATION_EX nodeConnection;
            bool success;
            // This single size is used to allocate each port's buffer and for both IOCTL lengths.
            int objectSize = Marshal.SizeOf(typeof(UsbStructs.USB_NODE_CONNECTION_INFORMATION_EX));

            // One handle serves every port query in the loop and is closed only after the loop
            // ends.
            h = NativeMethods.CreateFile(devicePath, NativeMethods.GenericWrite, NativeMethods.FileShareWrite, IntPtr.Zero, NativeMethods.OpenExisting, 0, IntPtr.Zero);

            if (h.ToInt32() == NativeMethods.InvalidHandleValue)
            {
                NativeMethods.CloseHandle(h);
                // A path that cannot be opened yields an empty list rather than an exception.
                return portList;
            }

            // Ports are numbered from 1 to portCount inclusive, so a hub with 4 ports is queried
            // as 1, 2, 3 and 4.
            for (int portNumber = 1; portNumber <= portCount; portNumber++)
            {
                // A fresh block is allocated for each port and freed inside that port's task.
                IntPtr ptrNodeConnection = Marshal.AllocHGlobal(objectSize);

                // Initialize the structure passed to the driver
                nodeConnection = new UsbStructs.USB_NODE_CONNECTION_INFORMATION_EX();

                // Assign the ConnectionIndex (which should be a number between 1 and the HubDescriptor.bNumberOfPorts value

                // This happens to be the port # we are querying
                nodeConnection.ConnectionIndex = portNumber;
                Marshal.StructureToPtr(nodeConnection, ptrNodeConnection, true);

                // Copies the loop variable so the lambda records the port it was started for.
                int currentPort = portNumber;
                // Each task is waited on before the next port starts. As a result, portList and
                // the shared success and nodeConnection variables are touched by only one task at
                // a time.
                Task t = Task.Factory.StartNew(() =>
                {
                    Tracer.Write(
                        TraceCategory.MethodParameter,
                        TraceEventType.Verbose,
                        "Getting usb node connection information");

                    var start = DateTime.Now;

                    success = NativeMethods.DeviceIoControl(
                        h,
                        NativeMethods.IoctlUsbGetNodeConnectionInformationEx,
                        ptrNodeConnection,
                        objectSize,
                        ptrNodeConnection,
                        objectSize,
                        out int bytesReturned,
                        IntPtr.Zero);

                    if (success)
                    {
                        // Marshal data from the unmanaged block
                        nodeConnection =
                            (UsbStructs.USB_NODE_CONNECTION_INFORMATION_EX)
                            Marshal.PtrToStructure(
                                ptrNodeConnection,
                                typeof(UsbStructs.USB_NODE_CONNECTION_INFORMATION_EX));

                        // Status and Speed are the enum names of the driver's numeric codes, and
                        // IsHub is true for any nonzero DeviceIsHub. HubDevicePath records which
                        // hub the port belongs to, so later per-port calls can open that hub.
                        var port = new UsbPort
                                       {
                                           PortNumber = currentPort,
                                           Status =
                                               ((UsbEnums.USB_CONNECTION_STATUS)nodeConnection.
                                                   ConnectionStatus).ToString(),
                                           Speed =
                                               ((UsbEnums.USB_DEVICE_SPEED)nodeConnection.
                                                   Speed).ToString(),
                                           IsDeviceConnected =
                                               nodeConnection.ConnectionStatus == UsbNodeConnectionStatus.DeviceConnected,
                                           IsHub = Convert.ToBoolean(nodeConnection.DeviceIsHub),
                                           DeviceDescriptor = nodeConnection.DeviceDescriptor,
                                           HubDevicePath = devicePath
                                       };

                        // Ports whose query failed are skipped rather than added with empty data.
                        portList.Add(port);
                    }

                    var stop = DateTime.Now;
                    var elapsed = stop.Subtract(start);
                    Tracer.Write(
                        TraceCategory.MethodParameter,
                        TraceEventType.Verbose,
                        "Time to invoke: {0}",
                        elapsed);
                    Marshal.FreeHGlobal(ptrNodeConnection);

                    Tracer.Write(
                        TraceCategory.MethodParameter,
                        TraceEventType.Verbose,
                        Tracer.CurrentMethodBase.GetFullMethodName());
                });

                // The limit applies to each port separately. A timeout on one port throws, and the
                // ports already collected are not returned.
                if (!t.Wait(DeviceIoControlWaitTime))
                {
                    throw new AcuException(AcuError.DeviceNotResponding);
                }

                Tracer.Write(
                    TraceCategory.MethodParameter,
                    TraceEventType.Verbose,
                    Tracer.CurrentMethodBase.GetFullMethodName());
            }

            // Closed once, after every port has been queried.
            NativeMethods.CloseHandle(h);

            return portList;
        }

        /// <summary>
        /// The get description by key name.
        /// </summary>
        /// <param name="driverKeyName">
        /// The driver key name.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        private static string GetDescriptionByKeyName(string driverKeyName)
        {
            // Initialize with and empty string
            string name = string.Empty;

            // Create a list of our devices (DIGCF_PRESENT | DIGCF_ALLCLASSES)
            IntPtr deviceInfoTable = NativeMethods.SetupDiGetClassDevs(
                0,
                NativeMethods.GuidSclassUsbDevice,
                IntPtr.Zero,
                6);

            // Create our structure
            var deviceInfoData = new UsbStructs.SP_DEVINFO_DATA();

            // Enumeration runs only when SetupDiGetClassDevs returned a usable list; otherwise the
            // empty name is returned.
            if (deviceInfoTable.ToInt32() != NativeMethods.InvalidHandleValue)
            {
                // Property code for the device description, which is read only for the device
                // whose driver key matched.
                const int DevRegKeyDeviceDesc = 0x00000000;

                int requiredSize = 0;
                // One 2048-byte buffer is reused for every property read, and the same figure is
                // passed to SetupAPI as the buffer size.
                IntPtr ptrBuf = Marshal.AllocHGlobal(2048);
                // cbSize must hold the structure's marshaled size before SetupDiEnumDeviceInfo
                // fills it. Here it is set once and the structure is reused across iterations.
                deviceInfoData.cbSize = Marshal.SizeOf(deviceInfoData);

                // The loop ends when SetupDiEnumDeviceInfo returns false, once i passes the last
                // device in the list.
                for (int i = 0; NativeMethods.SetupDiEnumDeviceInfo(deviceInfoTable, i, ref deviceInfoData); i++)
                {
                    int propertyRegDataType = 1;
                    // Stays empty when the driver property cannot be read, so such a device never
                    // matches a non-empty key.
                    string s = string.Empty;

                    if (
                        NativeMethods.SetupDiGetDeviceRegistryProperty(
                            deviceInfoTable,
                            ref deviceInfoData,
                            NativeMethods.SpdrpDriver,
                            ref propertyRegDataType,
                            ptrBuf,
                            2048,
                            ref requiredSize))
                    {
                        s = Marshal.PtrToStringAuto(ptrBuf);
                    }
                    // Compares the device's driver key with the one read from the hub, and only
                    // exact, case-sensitive equality counts as a match.
                    if (s == driverKeyName)
                    {
                        if (NativeMethods.SetupDiGetDeviceRegistryProperty(
                            deviceInfoTable,
                            ref deviceInfoData,
                            DevRegKeyDeviceDesc,
                            ref propertyRegDataType,
                            ptrBuf,
                            2048,
                            ref requiredSize))
                        {
                            name = Marshal.PtrToStringAuto(ptrBuf);
                        }
                        // Stops at the first matching device, even if its description could not be
                        // read, in which case name stays empty.
                        break;
                    }
                }
                Marshal.FreeHGlobal(ptrBuf);

                // The device list is destroyed after the buffer is freed, and both are released
                // only when the list was created.
                NativeMethods.SetupDiDestroyDeviceInfoList(deviceInfoTable);
            }

            return name;
        }

        /// <summary>
        /// The get instance id by key name.
        /// </summary>
        /// <param name="driverKeyName">
        /// The driver key name.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        private static string GetInstanceIdByKeyName(string driverKeyName)
        {
            string instanceId = string.Empty;

            // DIGCF_PRESENT | DIGCF_ALLCLASSES
            IntPtr deviceInfoTable = NativeMethods.SetupDiGetClassDevs(
                0,
                NativeMethods.GuidSclassUsbDevice,
                IntPtr.Zero,
                6);

            // Runs the same enumeration as GetDescriptionByKeyName, but returns the matched
            // device's instance id instead of its description.
            if (deviceInfoTable.ToInt32() != NativeMethods.InvalidHandleValue)
            {
                IntPtr ptrBuf;
                UsbStructs.SP_DEVINFO_DATA deviceInfoData;
                bool success;
                const int DevRegKeyDriver = NativeMethods.SpdrpDriver;

                ptrBuf = Marshal.AllocHGlobal(2048);

                for (int i = 0;; i++)
                {
                    // A fresh SP_DEVINFO_DATA, with cbSize set, is built for each index before
                    // SetupDiEnumDeviceInfo fills it.
                    deviceInfoData = new UsbStructs.SP_DEVINFO_DATA();
                    deviceInfoData.cbSize = Marshal.SizeOf(deviceInfoData);

                    success = NativeMethods.SetupDiEnumDeviceInfo(deviceInfoTable, i, ref deviceInfoData);

                    // Stopping at the first index SetupDiEnumDeviceInfo rejects is the only exit
                    // from the otherwise unbounded loop besides a match.
                    if (!success)
                    {
                        break;
                    }

                    int propertyRegDataType = 1;

                    string s = string.Empty;
                    int bufferSize = 0;

                    if (
                        NativeMethods.SetupDiGetDeviceRegistryProperty(
                            deviceInfoTable,
                            ref deviceInfoData,
                            DevRegKeyDriver,
                            ref propertyRegDataType,
                            ptrBuf,
                            2048,
                            ref bufferSize))
                    {
                        s = Marshal.PtrToStringAuto(ptrBuf);
                    }

                    // For the first device whose driver key equals driverKeyName, its instance id
                    // is read and the search stops.
                    if (s == driverKeyName)
                    {
                        // The builder's capacity of 2048 matches the length passed to
                        // SetupDiGetDeviceInstanceId.
                        var idBuilder = new StringBuilder(2048);
                        NativeMethods.SetupDiGetDeviceInstanceId(
                            deviceInfoTable,
                            ref deviceInfoData,
                            idBuilder,
                            2048,
                            out bufferSize);
                        // instanceId takes whatever the builder holds after the call.
                        instanceId = idBuilder.ToString();
                        break;
                    }

                }
                Marshal.FreeHGlobal(ptrBuf);
                NativeMethods.SetupDiDestroyDeviceInfoList(deviceInfoTable);
            }

            // An empty string means the list could not be built or no device matched.
            return instanceId;
        }
    }
}
