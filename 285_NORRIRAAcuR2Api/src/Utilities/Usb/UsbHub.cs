using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

namespace NORRIRA.AcuR2Api.Utilities.Usb
{
    [GeneratedCode("USB", "1.0.0.0")]
    internal sealed class UsbHub
    {
        private int _portCount;

        private string _devicePath;

        private string _driverKey;

        private string _name;

        private string _instanceId;

        private bool _isBusPowered;

        private bool _isRootHub;

        private string _manufacturer;

        private string _product;

        private string _serialNumber;

        public int PortCount
        {
            get
            {
                return _portCount;
            }
            internal set
            {
                _portCount = value;
            }
        }

        public string DevicePath
        {
            get
            {
                return _devicePath;
            }
            internal set
            {
                _devicePath = value;
            }
        }

        public string DriverKey
        {
            get
            {
                return _driverKey;
            }
            internal set
            {
                _driverKey = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            internal set
            {
                _name = value;
            }
        }

        public string InstanceID
        {
            get
            {
                return _instanceId;
            }
            internal set
            {
                _instanceId = value;
            }
        }

        public bool IsBusPowered
        {
            get
            {
                return _isBusPowered;
            }
            internal set
            {
                _isBusPowered = value;
            }
        }

        public bool IsRootHub
        {
            get
            {
                return _isRootHub;
            }
            internal set
            {
                _isRootHub = value;
            }
        }

        public string Manufacturer
        {
            get
            {
                return _manufacturer;
            }
            internal set
            {
                _manufacturer = value;
            }
        }

        public string Product
        {
            get
            {
                return _product;
            }
            internal set
            {
                _product = value;
            }
        }

        public string SerialNumber
        {
            get
            {
                return _serialNumber;
            }
            internal set
            {
                _serialNumber = value;
            }
        }

        public UsbHub()
        {
            PortCount = 0;
            DevicePath = string.Empty;
            Name = string.Empty;
            DriverKey = string.Empty;
            IsBusPowered = false;
            IsRootHub = false;
            Manufacturer = string.Empty;
            Product = string.Empty;
            SerialNumber = string.Empty;
            InstanceID = string.Empty;
        }

        public ReadOnlyCollection<UsbPort> GetPorts()
        {
            return new ReadOnlyCollection<UsbPort>(UsbHelper.GetUsbNodeConnectionInformationEx(PortCount, DevicePath));
        }
    }
}
