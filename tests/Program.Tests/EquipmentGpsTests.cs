using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Practices.Unity;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.Dorleren;
using NORRIRA.Equipment.Dorleren.Adapter.Packets;
using NORRIRA.Equipment.Dorleren.Configuration.Product;
using NORRIRA.Equipment.Dorleren.Port;
using NORRIRA.Equipment.Dorleren.Settings;
using NORRIRA.Equipment.NMEA;
using NORRIRA.Equipment.NMEA.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;

namespace Program.Tests
{
    // The GPS drivers: a channel reads its receiver's bytes through its port layer, cuts them into frames and hands the
    // frames on, stamped with its producer, for the decoder of that producer to identify. The receivers are stand-ins
    // that send bytes made here.
    public class EquipmentGpsTests
    {
        static IUnityContainer Decoders(Action<IUnityContainer> identification)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(identification, null).InitModule(container);
            return container;
        }

        static Message Identify(IUnityContainer container, Frame frame)
        {
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(frame.ProducerIdentity)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(message => message != null);
        }

        [Fact]
        public void DorlerenChannelStartsPvtDataAndHandsTheReceiversPvtPacketToTheDorlerenDecoder()
        {
            var container = Decoders(new NORRIRA.ServiceProvider.Dorleren.Module().InitModule);
            var receiver = new DorlerenReceiver(PvtPacket());
            var context = new SessionContext<ActivateDeactivateAllSettingsParameters>(
                ActivateDeactivateAllSettings.Create().CreateParameterSet("Gps"), CancellationToken.None, p => { },
                new NORRIRA.Core.Timers.SharedTimer(new NORRIRA.Core.Timers.Timer()));

            using (var channel = new FrameCapture<DorlerenChannelDescriptor>.Dorleren())
            {
                new GenericDorleren().Configure(channel);
                Assert.IsType<DorlerenPort>(channel.Port);
                channel.Port = receiver;

                channel.Activate(context);

                Assert.True(channel.Arrived.WaitOne(10000));
                Frame frame = channel.Frames[0];
                Assert.Equal(ProducerIdentity.Dorleren, frame.ProducerIdentity);
                var pvt = Assert.IsType<NORRIRA.Decoder.Messages.Dorleren.PvtData>(Identify(container, frame));
                Assert.Equal(NORRIRA.Common.Dorleren.Fix.Fix3D, pvt.Fix);
                Assert.Equal(60, pvt.Latitude.ToDouble().Value, 9);
                // The first command: a command data packet (id 10) of two bytes, start PVT data (49).
                Assert.Equal(new byte[] { 20, 0, 0, 0, 10, 0, 0, 0, 2, 0, 0, 0, 49, 0 }, receiver.Commands[0]);
            }
        }

        [Fact]
        public void NmeaUdpChannelFramesTheSentencesItReceivesAndDropsOneWithABadChecksum()
        {
            var container = Decoders(c => c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.NMEA.NMEAMessageIdentificationDecoder>("NMEA"));
            var descriptor = new NMEAUdpChannelDescriptor();
            descriptor.Endpoint = new IPEndPoint(IPAddress.Loopback, FreeUdpPort());

            using (var channel = new FrameCapture<NMEAUdpChannelDescriptor>.Nmea(descriptor))
            using (var receiver = new UdpClient())
            {
                channel.Open();
                // Garbage, a sentence with a wrong checksum, then a GGA sentence cut over two datagrams.
                string gga = Nmea("GPGGA,123519,4807.038,N,01131.000,E,1,08,0.9,545.4,M,46.9,M,,");
                byte[] first = Encoding.ASCII.GetBytes("xx$GPGLL,4916.45,N,12311.12,W,225444,A*00\r\n" + gga.Substring(0, 20));
                byte[] rest = Encoding.ASCII.GetBytes(gga.Substring(20));
                receiver.Send(first, first.Length, descriptor.Endpoint);
                receiver.Send(rest, rest.Length, descriptor.Endpoint);

                Assert.True(channel.Arrived.WaitOne(10000));
                Frame frame = channel.Frames.Single();
                Assert.Equal(ProducerIdentity.NMEA, frame.ProducerIdentity);
                var fix = Assert.IsType<NORRIRA.Decoder.Messages.NMEA.GlobalPositioningSystemFixData>(Identify(container, frame));
                Assert.Equal(MessageIdentity.NMEA_GGA, fix.Identity);
                Assert.Equal(NORRIRA.Decoder.Messages.NMEA.GpsQualityIndicator.GpsFix, fix.GpsQualityIndicator);
            }
        }

        internal static int FreeUdpPort()
        {
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                return ((IPEndPoint)probe.Client.LocalEndPoint).Port;
        }

        // An NMEA sentence: '$', the body, '*', the XOR of the body's bytes as two hex digits, CR LF.
        internal static string Nmea(string body)
        {
            byte checksum = 0;
            foreach (char c in body) checksum ^= (byte)c;
            return "$" + body + "*" + checksum.ToString("X2") + "\r\n";
        }

        // A Dorleren PVT data packet (id 51): a 3D fix at 60 N, 10 W.
        static byte[] PvtPacket()
        {
            var record = new MemoryStream();
            var writer = new BinaryWriter(record);
            writer.Write(new byte[] { 20, 0, 0, 0, 51, 0, 0, 0, 64, 0, 0, 0 });
            writer.Write(45.5f); writer.Write(6f); writer.Write(4f); writer.Write(5f);
            writer.Write((short)3);
            writer.Write(86418.0);
            writer.Write(Math.PI / 3); writer.Write(-Math.PI / 18);
            writer.Write(3f); writer.Write(4f); writer.Write(0f); writer.Write(20f);
            writer.Write((short)18);
            writer.Write(9835);
            writer.Flush();
            return record.ToArray();
        }

        // The receiver on the Dorleren USB port: once asked to start PVT data, it has one PVT packet to read.
        private sealed class DorlerenReceiver : IDorlerenPort
        {
            private readonly byte[] pvt;
            private bool started;

            public DorlerenReceiver(byte[] pvt) { this.pvt = pvt; }

            public List<byte[]> Commands { get; } = new List<byte[]>();
            public bool Active { get; private set; }
            public bool Activate() { Active = true; return true; }
            public void Deactivate() { Active = false; }

            public void Write(ISendPacket message)
            {
                lock (Commands)
                {
                    Commands.Add(message.UsefulData.ToArray());
                    started = message is StartPVTPacket;
                }
            }

            public Data Read()
            {
                lock (Commands)
                {
                    if (!started) return new Data();
                    started = false;
                    return new Data(pvt);
                }
            }
        }

        // The channels as the equipment makes them, with the frames they write kept for the test.
        private static class FrameCapture<TDescriptor>
        {
            public sealed class Dorleren : DorlerenChannel
            {
                public Dorleren() : base(new DorlerenChannelDescriptor(), new DorlerenSettings()) { }
                public List<Frame> Frames { get; } = new List<Frame>();
                public ManualResetEvent Arrived { get; } = new ManualResetEvent(false);

                protected override void Write(Frame data)
                {
                    UpdateFrame(data);
                    lock (Frames) Frames.Add(data);
                    Arrived.Set();
                }
            }

            public sealed class Nmea : NMEAUdpChannel
            {
                public Nmea(NMEAUdpChannelDescriptor descriptor) : base(descriptor, new NMEASettings(), null) { }
                public List<Frame> Frames { get; } = new List<Frame>();
                public ManualResetEvent Arrived { get; } = new ManualResetEvent(false);

                // What the channel thread runs on activation: open the port layer and read.
                public void Open() { OnActivate(null); }

                protected override void Write(Frame data)
                {
                    UpdateFrame(data);
                    lock (Frames) Frames.Add(data);
                    Arrived.Set();
                }
            }
        }
    }
}
