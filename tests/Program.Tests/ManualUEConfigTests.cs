using System.IO;
using System.Xml;
using ManualUEConfig.Configuration;
using Xunit;

namespace Program.Tests
{
    // 279 ManualUEConfig: a detection type read from the tool's configuration names the labels of a device's
    // port roles, and a port's label is mapped back to its role.
    public class ManualUEConfigTests
    {
        private sealed class ReadDetectionType : DetectionType
        {
            public ReadDetectionType(string xml)
            {
                using (var reader = XmlReader.Create(new StringReader(xml)))
                {
                    reader.Read();
                    DeserializeElement(reader, false);
                }
            }
        }

        [Fact]
        public void DetectionTypeMapsItsPortLabelsToTheirRolesAndALaterRoleWinsASharedLabel()
        {
            var type = new ReadDetectionType("<detectionType name=\"Dongle\" family=\"Qualcomm\" interfaceType=\"Diag\" dataType=\"AT\" />");

            Assert.Equal("Dongle", type.ToString());
            Assert.Equal(PortInterface.Air, type.FindInterface("Diag"));
            Assert.Equal(PortInterface.Ethernet, type.FindInterface("Ndis"));
            // dataType="AT" collides with the default atType: the AT role, listed later, wins.
            Assert.Equal(PortInterface.At, type.FindInterface("AT"));
            Assert.Equal(PortInterface.Undefined, type.FindInterface("Modem"));
        }
    }
}
