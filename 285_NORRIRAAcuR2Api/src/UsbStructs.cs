using System;
using System.Runtime.InteropServices;

namespace NORRIRA.AcuR2Api.Utilities.Usb
{
    /// <summary>
    /// Connection status of a hub port (USB_CONNECTION_STATUS of usbioctl.h), as the driver returns it in
    /// USB_NODE_CONNECTION_INFORMATION_EX.
    /// </summary>
    internal enum UsbNodeConnectionStatus
    {
        NoDeviceConnected,
        DeviceConnected,
        DeviceFailedEnumeration,
        DeviceGeneralFailure,
        DeviceCausedOvercurrent,
        DeviceNotEnoughPower,
        DeviceNotEnoughBandwidth,
        DeviceHubNestedTooDeeply,
        DeviceInLegacyHub
    }

    /// <summary>
    /// The Windows USB hub driver structures (usbioctl.h, usbspec.h, setupapi.h) that UsbHelper passes to DeviceIoControl
    /// and the SetupDi functions.
    /// </summary>
    internal static class UsbStructs
    {
        private const int BufferSize = 2048;
        private const int MaximumUsbStringLength = 255;

        [StructLayout(LayoutKind.Sequential)]
        internal struct SP_DEVINFO_DATA
        {
            internal int cbSize;
            internal Guid ClassGuid;
            internal int DevInst;
            internal IntPtr Reserved;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal struct USB_HUB_DESCRIPTOR
        {
            internal byte bDescriptorLength;
            internal byte bDescriptorType;
            internal byte bNumberOfPorts;
            internal short wHubCharacteristics;
            internal byte bPowerOnToPowerGood;
            internal byte bHubControlCurrent;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            internal byte[] bRemoveAndPowerMask;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct USB_HUB_INFORMATION
        {
            internal USB_HUB_DESCRIPTOR HubDescriptor;
            internal byte HubIsBusPowered;
        }

        [StructLayout(LayoutKind.Sequential)]
        internal struct USB_NODE_INFORMATION
        {
            internal UsbEnums.USB_HUB_NODE NodeType;
            internal USB_HUB_INFORMATION HubInformation;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        internal struct USB_NODE_CONNECTION_NAME
        {
            internal int ConnectionIndex;
            internal int ActualLength;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = BufferSize)]
            internal string NodeName;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        internal struct USB_ROOT_HUB_NAME
        {
            internal int ActualLength;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = BufferSize)]
            internal string RootHubName;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        internal struct USB_NODE_CONNECTION_DRIVERKEY_NAME
        {
            internal int ConnectionIndex;
            internal int ActualLength;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = BufferSize)]
            internal string DriverKeyName;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal struct USB_SETUP_PACKET
        {
            internal byte bmRequest;
            internal byte bRequest;
            internal short wValue;
            internal short wIndex;
            internal short wLength;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal struct USB_DESCRIPTOR_REQUEST
        {
            internal int ConnectionIndex;
            internal USB_SETUP_PACKET SetupPacket;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        internal struct USB_STRING_DESCRIPTOR
        {
            internal byte bLength;
            internal byte bDescriptorType;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = MaximumUsbStringLength)]
            internal string bString;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal struct USB_DEVICE_DESCRIPTOR
        {
            internal byte bLength;
            internal byte bDescriptorType;
            internal short bcdUSB;
            internal byte bDeviceClass;
            internal byte bDeviceSubClass;
            internal byte bDeviceProtocol;
            internal byte bMaxPacketSize0;
            internal short idVendor;
            internal short idProduct;
            internal short bcdDevice;
            internal byte iManufacturer;
            internal byte iProduct;
            internal byte iSerialNumber;
            internal byte bNumConfigurations;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal struct USB_NODE_CONNECTION_INFORMATION_EX
        {
            internal int ConnectionIndex;
            internal USB_DEVICE_DESCRIPTOR DeviceDescriptor;
            internal byte CurrentConfigurationValue;
            internal byte Speed;
            internal byte DeviceIsHub;
            internal short DeviceAddress;
            internal int NumberOfOpenPipes;
            internal UsbNodeConnectionStatus ConnectionStatus;
        }
    }
}
