using System.IO;
using System.Linq;
using System.Text;
using NORRIRA.Equipment.DeviceManager;
using NORRIRA.Equipment.DeviceManager.DeviceDetection;
using NORRIRA.Equipment.DeviceManager.UEDescription;
using Xunit;

namespace Program.Tests
{
    // NORRIRA.Equipment.DeviceManager reads the UE description (vendors, products and their devices) and matches the
    // host's device tree against it, giving the detected devices with their channels (the phone's modem port).
    public class DeviceManagerTests
    {
        private const string UeDescription =
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
            "<NORRIRA_DEVICE_INFO xmlns=\"http://schemas.ascom.com/NORRIRA/DeviceManager/DeviceInfo\"" +
            " xmlns:p=\"http://schemas.devicevendor.example/NORRIRA/DeviceManager/DeviceInfo\">" +
            "<VENDOR NAME=\"TestVendor\" VID=\"1234\">" +
            "<p:PRODUCT NAME=\"TestPhone\" PID=\"5678\" FORMAT=\"USB\\VID_{0}&amp;PID_{1}\" FAMILY=\"Ue3Gpp\">" +
            "<p:DEVICE SETUPCLASS=\"Modem\" TYPE=\"AT\" DESCRIPTION=\"Test Phone Modem\" />" +
            "</p:PRODUCT>" +
            "</VENDOR>" +
            "</NORRIRA_DEVICE_INFO>";

        [Fact]
        public void APhoneInTheDeviceTreeIsDetectedAsTheDescribedProductWithItsModemPort()
        {
            DeviceInfo info = DeviceInfoManager.ReadFile(new MemoryStream(Encoding.UTF8.GetBytes(UeDescription)));

            var hub = new DeviceNode(@"USB\ROOT_HUB\1", "USB Root Hub", "USB Root Hub", "USB", string.Empty, null);
            var phone = new DeviceNode(@"USB\VID_1234&PID_5678\0001", "Test Phone", "Test Phone", "USB", string.Empty, hub);
            var modem = new DeviceNode(@"MODEM\TESTPHONE\0002", "Test Phone Modem", "Test Phone Modem #2", "Modem", "COM7", phone);
            hub.Children.Add(phone);
            phone.Children.Add(modem);
            phone.ModifyLocationPaths("PCIROOT(0)#USB(1)");

            var detected = DeviceDetector.DetectDevices(info.Vendors, new[] { hub, phone, modem }.ToList());

            var device = Assert.Single(detected);
            Assert.Equal("TestVendor", device.Vendor);
            Assert.Equal("TestPhone", device.Product);
            Assert.Equal("Ue3Gpp", device.Family);
            Assert.Equal(@"USB\ROOT_HUB\1", device.ParentDeviceId);
            Assert.Equal("PCIROOT(0)#USB(1)", device.LocationPaths);
            var channel = Assert.Single(device.Channels);
            Assert.Equal("AT", channel.ChannelCategory);
            Assert.Equal(@"MODEM\TESTPHONE\0002", channel.InstanceId);
            Assert.Equal("COM7", channel.PortName.ToString());
        }
    }
}
