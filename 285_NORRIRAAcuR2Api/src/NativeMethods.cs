using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace NORRIRA.AcuR2Api.Utilities.Usb
{
    /// <summary>
    /// The Windows kernel32 and setupapi calls that walk the USB tree (host controllers, hubs, ports), with the
    /// usbioctl.h control codes.
    /// </summary>
    internal static class NativeMethods
    {
        internal const int GenericWrite = 0x40000000;
        internal const int FileShareWrite = 0x2;
        internal const int OpenExisting = 0x3;
        internal const int InvalidHandleValue = -1;

        internal const int Ioctl_Usb_Get_Node_Information = 0x220408;
        internal const int IoctlUsbGetNodeConnectionInformationEx = 0x220448;
        internal const int IoctlUsbGetDescriptorFromNodeConnection = 0x220410;
        internal const int Ioctl_Usb_Get_Node_Connection_Name = 0x220414;
        internal const int Ioctl_Usb_Get_Node_Connection_Driverkey_Name = 0x220420;

        internal const int UsbStringDescriptorType = 0x03;
        internal const int SpdrpDriver = 0x9;
        internal const string GuidSclassUsbDevice = "USB";

        private const int DigcfPresent = 0x2;
        private const int DigcfDeviceInterface = 0x10;
        private const int SpdrpDeviceDesc = 0x0;
        private const int BufferSize = 2048;

        // GUID_DEVINTERFACE_USB_HOST_CONTROLLER
        private static readonly Guid GuidDevinterfaceHubController = new Guid("3abf6f2d-71c4-462a-8a92-1e6861e6af27");

        [StructLayout(LayoutKind.Sequential)]
        private struct SP_DEVICE_INTERFACE_DATA
        {
            internal int cbSize;
            internal Guid InterfaceClassGuid;
            internal int Flags;
            internal IntPtr Reserved;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct SP_DEVICE_INTERFACE_DETAIL_DATA
        {
            internal int cbSize;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = BufferSize)]
            internal string DevicePath;
        }

        /// <summary>
        /// Lists the USB host controllers present, each with its device path, driver key and name.
        /// </summary>
        internal static List<UsbController> GetHostControllers()
        {
            var hostList = new List<UsbController>();
            Guid hostGuid = GuidDevinterfaceHubController;

            IntPtr deviceInfoTable = SetupDiGetClassDevs(ref hostGuid, IntPtr.Zero, IntPtr.Zero, DigcfPresent | DigcfDeviceInterface);
            if (deviceInfoTable.ToInt64() == InvalidHandleValue)
            {
                return hostList;
            }

            IntPtr ptrBuf = Marshal.AllocHGlobal(BufferSize);
            try
            {
                var interfaceData = new SP_DEVICE_INTERFACE_DATA();
                interfaceData.cbSize = Marshal.SizeOf(interfaceData);
                for (int i = 0; SetupDiEnumDeviceInterfaces(deviceInfoTable, IntPtr.Zero, ref hostGuid, i, ref interfaceData); i++)
                {
                    var host = new UsbController { Index = i };

                    var detailData = new SP_DEVICE_INTERFACE_DETAIL_DATA();
                    detailData.cbSize = IntPtr.Size == 8 ? 8 : 4 + Marshal.SystemDefaultCharSize;
                    var deviceInfoData = new UsbStructs.SP_DEVINFO_DATA();
                    deviceInfoData.cbSize = Marshal.SizeOf(deviceInfoData);
                    int requiredSize = 0;
                    if (SetupDiGetDeviceInterfaceDetail(deviceInfoTable, ref interfaceData, ref detailData, BufferSize, ref requiredSize, ref deviceInfoData))
                    {
                        host.DevicePath = detailData.DevicePath;

                        int regType = 0;
                        if (SetupDiGetDeviceRegistryProperty(deviceInfoTable, ref deviceInfoData, SpdrpDeviceDesc, ref regType, ptrBuf, BufferSize, ref requiredSize))
                        {
                            host.Name = Marshal.PtrToStringAuto(ptrBuf);
                        }

                        if (SetupDiGetDeviceRegistryProperty(deviceInfoTable, ref deviceInfoData, SpdrpDriver, ref regType, ptrBuf, BufferSize, ref requiredSize))
                        {
                            host.DriverKeyName = Marshal.PtrToStringAuto(ptrBuf);
                        }
                    }

                    hostList.Add(host);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(ptrBuf);
                SetupDiDestroyDeviceInfoList(deviceInfoTable);
            }

            return hostList;
        }

        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern IntPtr CreateFile(string lpFileName, int dwDesiredAccess, int dwShareMode, IntPtr lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, IntPtr hTemplateFile);

        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool DeviceIoControl(IntPtr hDevice, int dwIoControlCode, IntPtr lpInBuffer, int nInBufferSize, IntPtr lpOutBuffer, int nOutBufferSize, out int lpBytesReturned, IntPtr lpOverlapped);

        [DllImport("kernel32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool CloseHandle(IntPtr hObject);

        [DllImport("setupapi.dll", CharSet = CharSet.Auto)]
        internal static extern IntPtr SetupDiGetClassDevs(int ClassGuid, string Enumerator, IntPtr hwndParent, int Flags);

        [DllImport("setupapi.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SetupDiGetClassDevs(ref Guid ClassGuid, IntPtr Enumerator, IntPtr hwndParent, int Flags);

        [DllImport("setupapi.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool SetupDiEnumDeviceInfo(IntPtr DeviceInfoSet, int MemberIndex, ref UsbStructs.SP_DEVINFO_DATA DeviceInfoData);

        [DllImport("setupapi.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool SetupDiEnumDeviceInterfaces(IntPtr DeviceInfoSet, IntPtr DeviceInfoData, ref Guid InterfaceClassGuid, int MemberIndex, ref SP_DEVICE_INTERFACE_DATA DeviceInterfaceData);

        [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool SetupDiGetDeviceInterfaceDetail(IntPtr DeviceInfoSet, ref SP_DEVICE_INTERFACE_DATA DeviceInterfaceData, ref SP_DEVICE_INTERFACE_DETAIL_DATA DeviceInterfaceDetailData, int DeviceInterfaceDetailDataSize, ref int RequiredSize, ref UsbStructs.SP_DEVINFO_DATA DeviceInfoData);

        [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool SetupDiGetDeviceRegistryProperty(IntPtr DeviceInfoSet, ref UsbStructs.SP_DEVINFO_DATA DeviceInfoData, int iProperty, ref int PropertyRegDataType, IntPtr PropertyBuffer, int PropertyBufferSize, ref int RequiredSize);

        [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Auto)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool SetupDiGetDeviceInstanceId(IntPtr DeviceInfoSet, ref UsbStructs.SP_DEVINFO_DATA DeviceInfoData, StringBuilder DeviceInstanceId, int DeviceInstanceIdSize, out int RequiredSize);

        [DllImport("setupapi.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool SetupDiDestroyDeviceInfoList(IntPtr DeviceInfoSet);
    }
}
