using System.CodeDom.Compiler;

namespace NORRIRA.AcuR2Api.Utilities.Usb
{
    [GeneratedCode("USB", "1.0.0.0")]
    internal sealed class UsbPort
    {
        private int _portNumber;

        private string _hubDevicePath;

        private string _status;

        private string _speed;

        private bool _isHub;

        private bool _isConnected;

        private UsbStructs.USB_DEVICE_DESCRIPTOR _DeviceDescriptor;

        public int PortNumber
        {
            get
            {
                return _portNumber;
            }
            internal set
            {
                _portNumber = value;
            }
        }

        public string HubDevicePath
        {
            get
            {
                return _hubDevicePath;
            }
            internal set
            {
                _hubDevicePath = value;
            }
        }

        public string Status
        {
            get
            {
                return _status;
            }
            internal set
            {
                _status = value;
            }
        }

        public string Speed
        {
            get
            {
                return _speed;
            }
            internal set
            {
                _speed = value;
            }
        }

        public bool IsHub
        {
            get
            {
                return _isHub;
            }
            internal set
            {
                _isHub = value;
            }
        }

        public bool IsDeviceConnected
        {
            get
            {
                return _isConnected;
            }
            internal set
            {
                _isConnected = value;
            }
        }

        internal UsbStructs.USB_DEVICE_DESCRIPTOR DeviceDescriptor
        {
            get
            {
                return _DeviceDescriptor;
            }
            set
            {
                _DeviceDescriptor = value;
            }
        }

        public UsbPort()
        {
            PortNumber = 0;
            Status = string.Empty;
            HubDevicePath = string.Empty;
            Speed = string.Empty;
            IsHub = false;
            IsDeviceConnected = false;
        }

        public UsbDevice GetDevice()
        {
            if (IsDeviceConnected)
            {
                UsbDevice usbDevice = new UsbDevice();
                usbDevice.PortNumber = PortNumber;
                usbDevice.HubDevicePath = HubDevicePath;
                usbDevice.DeviceDescriptor = DeviceDescriptor;
                if (DeviceDescriptor.iManufacturer > 0)
                {
                    usbDevice.Manufacturer = UsbHelper.GetDeviceDescription(HubDevicePath, PortNumber, DeviceDescriptor.iManufacturer);
                }
                if (DeviceDescriptor.iProduct > 0)
                {
                    usbDevice.Product = UsbHelper.GetDeviceDescription(HubDevicePath, PortNumber, DeviceDescriptor.iProduct);
                }
                if (DeviceDescriptor.iSerialNumber > 0)
                {
                    usbDevice.SerialNumber = UsbHelper.GetDeviceDescription(HubDevicePath, PortNumber, DeviceDescriptor.iSerialNumber);
                }
                UsbHelper.GetUsbNodeConnectionDriverKeyName(HubDevicePath, PortNumber, usbDevice);
                return usbDevice;
            }
            return null;
        }

        public UsbHub GetHub()
        {
            if (IsHub)
            {
                UsbHub usbHub = new UsbHub();
                usbHub.IsRootHub = false;
                usbHub.Name = "";
                UsbStructs.USB_NODE_CONNECTION_NAME uSB_NODE_CONNECTION_NAME = UsbHelper.UsbNodeConnectionName(HubDevicePath, usbHub, PortNumber);
                UsbHelper.GetUsbNodeInformation(uSB_NODE_CONNECTION_NAME, usbHub);
                UsbDevice device = GetDevice();
                usbHub.InstanceID = device.InstanceID;
                usbHub.Manufacturer = device.Manufacturer;
                usbHub.Product = device.Product;
                usbHub.SerialNumber = device.SerialNumber;
                usbHub.DriverKey = device.DriverKey;
                return usbHub;
            }
            return null;
        }
    }
}
