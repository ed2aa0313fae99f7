/*
 * Internal enums for USB port connection status, device speed and hub node kind; members take
 * sequential values from zero, and speed is stored as a byte.
 */
namespace NORRIRA.AcuR2Api.Utilities.Usb
{
	internal static class UsbEnums
	{
		internal enum USB_CONNECTION_STATUS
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
		internal enum USB_DEVICE_SPEED : byte
		{
			UsbLowSpeed,
			UsbFullSpeed,
			UsbHighSpeed
		}
		internal enum USB_HUB_NODE
		{
			UsbHub,
			UsbMIParent
		}
	}
}
