extern alias RS;
using System.Net;
using NORRIRA.Equipment.Frames.RohdeSchwarz;
using RS::RohdeSchwarz.API.Mixed;
using RS::RohdeSchwarz.ViCom.GSM;
using Xunit;

namespace Program.Tests
{
    // 340 RohdeSchwarz.API.Mixed: the managed wrapper over the ViCom scanner API (the API itself is the
    // stand-in in stubs/RohdeSchwarz.ViCom, with no TSMW attached). Both come in under the alias RS, as their root
    // namespace RohdeSchwarz would hide the identity class NORRIRA.IdentityRepository.RohdeSchwarz from other tests.
    public class RohdeSchwarzApiTests
    {
        [Fact]
        public void ConnectWithoutAReceiverFailsIntoTheStatusFrame()
        {
            using (var loader = new GsmInterfaceLoader())
            {
                var status = new StatusFrame();
                Assert.False(loader.Connect(status, IPAddress.Loopback));
                Assert.True(status.HasError);
                Assert.False(string.IsNullOrEmpty(status.ErrorDescription));
                Assert.False(loader.Connected());
                Assert.Null(loader.GetAppInterface());
            }
        }

        [Fact]
        public unsafe void ChannelMeasurementDetailsAskForCarrierToInterferenceOnlyWithSch()
        {
            var details = new GsmChannelMeasurementDetails { FrequencyIndex = 3, CarrierToInterference = true, Spectrum = true };
            SChannelMeasSpec spec;
            details.GetNativeChannelMeasurementDetails(&spec);
            Assert.Equal((ushort)3, spec.uFrequencyIndex);
            Assert.True(spec.bSch && spec.bCarrierToInterference && spec.bInterferenceScan);

            details.SchPower = false;
            details.GetNativeChannelMeasurementDetails(&spec);
            Assert.False(spec.bSch || spec.bCarrierToInterference);
        }

        [Fact]
        public unsafe void GsmSettingsCollectChannelsAndAreRefusedByAnotherTechnology()
        {
            using (var settings = new GsmScanSettings())
            using (var lte = new LteInterface(new BasicInterface(null)))
            using (var gsm = new GsmInterface(new BasicInterface(null)))
            {
                settings.FrequencySettings.Add(new FrequencySetting { CenterFrequency = 935.2e6, ChannelNumber = 1 });
                settings.ChannelMeasurementDetails.Add(new GsmChannelMeasurementDetails());
                Assert.True(settings.DetailedMeasurementSpecified);
                Assert.False(lte.ApplySettings(new StatusFrame(), settings));
                var status = new StatusFrame();
                Assert.False(gsm.ApplySettings(status, settings));
                Assert.True(status.HasError);
            }
        }

        [Fact]
        public void ReceiverIdentityIsDotSeparatedInFixedOrder()
        {
            var receiver = new Receiver { ChainPosition = 1, SerialNumber = 100234, SoftwareVersion = 5, HardwareVersionMinor = 2, HardwareVersionMajor = 3, AvailableMeasurementMask = 7 };
            Assert.Equal("1.100234.5.2.3.7", receiver.ToString());
        }
    }
}
