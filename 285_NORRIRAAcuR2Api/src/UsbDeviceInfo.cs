using System.Runtime.Serialization;
using NORRIRA.Domain.Components;

namespace NORRIRA.AcuR2Api
{
    /// <summary>
    /// A USB device found by AcmDevice.DetectAvailableDevices (serial number and description from the driver) or by the
    /// USB hub walk in Utils (category, parent hub, instance id, port and hub numbers). Cached by UsbCaching through
    /// the DataContractSerializer.
    /// </summary>
    [DataContract]
    public class UsbDeviceInfo
    {
        public UsbDeviceInfo(string serialNumber, string description)
        {
            this.SerialNumber = serialNumber;
            this.Description = description;
            this.AcmCategory = AcmCategory.Default;
            this.HubNumber = -1;
        }

        public UsbDeviceInfo(AcmCategory acmCategory, string parentDeviceId, string deviceId, int portNumber, int hubNumber, string serialNumber, string description)
        {
            this.AcmCategory = acmCategory;
            this.ParentDeviceId = parentDeviceId;
            this.DeviceId = deviceId;
            this.PortNumber = portNumber;
            this.HubNumber = hubNumber;
            this.SerialNumber = serialNumber;
            this.Description = description;
        }

        [DataMember]
        public AcmCategory AcmCategory { get; set; }

        [DataMember]
        public string ParentDeviceId { get; set; }

        [DataMember]
        public string DeviceId { get; set; }

        [DataMember]
        public int PortNumber { get; set; }

        [DataMember]
        public int HubNumber { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string Description { get; set; }
    }

    /// <summary>
    /// Prefixes of the cache keys of the USB device lists.
    /// </summary>
    public static class AcmCachingKey
    {
        /// <summary>
        /// Prefix of a parent device id handed to Utils.RetrieveParentDeviceList; the cache file is named without it.
        /// </summary>
        public const string DeviceNameParentRetrieve = "DeviceNameParentRetrieve_";
    }
}
