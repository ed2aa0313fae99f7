using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;
using Xunit;

namespace Program.Tests
{
    // NORRIRA.Equipment.Framework is the base of the equipment drivers: an equipment channel makes the frames of its
    // own reports (status probe, route start), stamps them and hands them to the decoders to be identified.
    public class EquipmentFrameworkTests
    {
        [Fact]
        public void AChannelHandsItsStatusProbeFrameStampedWithTheProbeTimeToTheDecoder()
        {
            var descriptor = new EquipmentChannelDescriptor(ChannelCategory.AirInterface, ProducerIdentity.NMEA, null, null, null);
            using (var channel = new ReportChannel(descriptor, new EquipmentSettings()))
            {
                var probeTime = new UtcTime(new DateTime(2020, 5, 1, 12, 0, 0, DateTimeKind.Utc));

                Message begin = channel.CreateInternalReportStatusProbeBegin(probeTime);
                Message routeStart = channel.CreateInternalReportRouteStart(probeTime);

                Assert.Equal(2, channel.Decoded.Count);
                var frame = Assert.IsType<ChannelReportFrame>(channel.Decoded[0]);
                Assert.Equal(ReportType.StatusProbeBegin, frame.Report.ReportType);
                Assert.Equal(probeTime.Time, frame.UtcTime.Time);
                Assert.Equal(ProducerIdentity.NMEA, frame.ProducerIdentity);
                Assert.Equal(ReportType.RouteStart, ((ChannelReportFrame)channel.Decoded[1]).Report.ReportType);
                Assert.Same(channel.Decoded[0], begin.Frame);
                Assert.Same(channel.Decoded[1], routeStart.Frame);
            }
        }

        [Fact]
        public void DevicesThatAreEqualHashAlikeAndTakeChannelsAfterTheirArrayIsSet()
        {
            // Equals ignores the detect status and compares the channels one by one, not the lists themselves.
            var attached = new DeviceInformation { DeviceId = "USB\\VID_1234&PID_0001", DetectStatus = DetectStatus.Attached };
            attached.Channels.Add(new DeviceChannelInformation { InstanceId = "0" });
            var read = new DeviceInformation { DeviceId = "USB\\VID_1234&PID_0001", ChannelArray = new[] { new DeviceChannelInformation { InstanceId = "0" } } };
            Assert.Equal(attached, read);
            Assert.Equal(attached.GetHashCode(), read.GetHashCode());

            // XmlSerializer fills the channels through ChannelArray; a channel added afterwards must fit.
            read.Channels.Add(new DeviceChannelInformation { InstanceId = "1" });
            Assert.Equal(2, read.Channels.Count);
        }

        // A driver's channel: its channel header is one byte (0x03) before the report, as the Qualcomm log frames put it.
        private sealed class ReportChannel : EquipmentChannel
        {
            public ReportChannel(EquipmentChannelDescriptor descriptor, EquipmentSettings settings)
                : base(descriptor, settings)
            {
            }

            public List<Frame> Decoded { get; } = new List<Frame>();

            protected override Frame CreateInternalReportWithChannelHeader(InternalReport report)
            {
                return new ChannelReportFrame(report);
            }

            // The decoder: takes the frame and gives back the message it makes of it.
            protected override Message Identify(Frame data)
            {
                Decoded.Add(data);
                return new ReportMessage(data);
            }

            protected override void OnActivate(NORRIRA.ServiceModel.SessionContext<ActivateDeactivateAllSettingsParameters> context)
            {
            }

            protected override void OnDeactivate(NORRIRA.ServiceModel.SessionContext<ActivateDeactivateAllSettingsParameters> context)
            {
            }
        }

        private sealed class ReportMessage : Message
        {
            public ReportMessage(Frame frame)
                : base(MessageIdentity.None, frame)
            {
            }
        }

        private sealed class ChannelReportFrame : DataFrame
        {
            public ChannelReportFrame(InternalReport report)
                : base(new NORRIRA.Core.Data(new byte[] { 0x03 }))
            {
                Report = report;
            }

            public InternalReport Report { get; }
        }
    }
}
