using System.CodeDom.Compiler;

namespace NORRIRA.AcuR2Api.Utilities.Usb
{
    [GeneratedCode("USB", "1.0.0.0")]
    internal sealed class UsbController
    {
        private int _index;

        private string _DevicePath;

        private string _driverKeyName;

        private string _name;

        public int Index
        {
            get
            {
                return _index;
            }
            internal set
            {
                _index = value;
            }
        }

        public string DevicePath
        {
            get
            {
                return _DevicePath;
            }
            internal set
            {
                _DevicePath = value;
            }
        }

        public string DriverKeyName
        {
            get
            {
                return _driverKeyName;
            }
            internal set
            {
                _driverKeyName = value;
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

        public UsbController()
        {
            Index = 0;
            DevicePath = string.Empty;
            Name = string.Empty;
            DriverKeyName = string.Empty;
        }

        public UsbHub GetRootHub()
        {
            UsbHub usbHub = new UsbHub();
            usbHub.IsRootHub = true;
            usbHub.Name = "";
            UsbHelper.GetUsbRootHubName(DevicePath, usbHub);
            UsbStructs.USB_NODE_CONNECTION_NAME hubName = default(UsbStructs.USB_NODE_CONNECTION_NAME);
            UsbHelper.GetUsbNodeInformation(hubName, usbHub);
            return usbHub;
        }
    }
}
