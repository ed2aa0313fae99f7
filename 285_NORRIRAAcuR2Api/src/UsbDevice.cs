namespace NORRIRA.AcuR2Api.Utilities.Usb
{
    /// <summary>
    /// A device on a hub port (UsbPort.GetDevice): its descriptor, the strings read from it, and the driver key, name
    /// and instance id that UsbHelper looks up in the device manager.
    /// </summary>
    internal sealed class UsbDevice
    {
        public UsbDevice()
        {
            this.HubDevicePath = string.Empty;
            this.Manufacturer = string.Empty;
            this.Product = string.Empty;
            this.SerialNumber = string.Empty;
            this.DriverKey = string.Empty;
            this.Name = string.Empty;
            this.InstanceID = string.Empty;
        }

        public int PortNumber { get; internal set; }

        public string HubDevicePath { get; internal set; }

        internal UsbStructs.USB_DEVICE_DESCRIPTOR DeviceDescriptor { get; set; }

        public string Manufacturer { get; internal set; }

        public string Product { get; internal set; }

        public string SerialNumber { get; internal set; }

        public string DriverKey { get; internal set; }

        public string Name { get; internal set; }

        public string InstanceID { get; internal set; }
    }
}
