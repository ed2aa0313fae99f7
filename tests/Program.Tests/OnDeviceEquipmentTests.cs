using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.Decoder.Messages.OnDevicePtt;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.OnDevice;
using NORRIRA.Equipment.OnDevice.Executers;
using NORRIRA.Equipment.OnDevice.Executers.CallControl;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;

namespace Program.Tests
{
    // 036 NORRIRA.Equipment.OnDevice: the on-device (ODM) driver. The equipment loader finds its periodic detector; its
    // ODM channel descriptor interrogates the phone's on-device server over TCP (HDLC framed) for its services,
    // versions, operations and identity, decoding each answer with the on-device decoder (106, registered by name as
    // 060's module does); its channel's data link receives the phone's records, which the channel writes as on-device
    // frames for that decoder; its executer factory creates the executers of the operations the phone offers. The phone
    // is a stand-in on this machine's ODM port (53192).
    [Collection("EquipmentDetectors")]
    public class OnDeviceEquipmentTests
    {
        [Fact]
        public void DetectorIsFoundAndTheOdmChannelInterrogatesThePhoneAndHandsItsRecordsToTheDecoder()
        {
            var loader = new AssemblyLoader<PeriodicDetector, EquipmentAssemblyTypeAttribute>();
            Assert.True(loader.Load(Path.GetDirectoryName(typeof(OnDevicePeriodicDetector).Assembly.Location), SearchOption.TopDirectoryOnly,
                AssemblyFileType.Dll, "NORRIRA.Equipment.OnDevice", null, false));
            Assert.Contains(typeof(OnDevicePeriodicDetector).FullName, loader.Types.Select(type => type.FullName));

            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(c => c.RegisterType<IdentificationDecoder, GenericOnDeviceMessageIdentificationDecoder>("MsgGeneric"), null).InitModule(container);
            var decoders = container.Resolve<IMessageIdentificationManager>();

            using (var phone = new Phone())
            {
                // What the periodic detector does with the simulator it finds on this machine.
                var descriptor = new OnDeviceTcpChannelDescriptor(IPAddress.Loopback.ToString(), decoders);
                var equipment = new EquipmentDescriptor(typeof(OnDeviceEquipment), NORRIRA.IdentityRepository.OnDevice.TcpSimulator);
                Assert.True(descriptor.UpdateEquipmentDescriptorWithOdm(equipment));
                Assert.Equal("udl", descriptor.Model);
                Assert.Equal("Ascom", descriptor.Vendor);
                Assert.Equal("354000000000042", descriptor.EquipmentIdentity);
                Assert.True(descriptor.HasOperation(0, 0x11));
                Assert.Equal(new ushort[] { 0x10 }, descriptor.Contexts(16, 0x11));
                Assert.False(descriptor.HasOperation(16, 0x16));
                Assert.Same(descriptor, equipment.GetChannelDescriptor(descriptor.InstanceIdentity));
                Assert.Equal(new[] { 0x10, 0x02, 0x02, 0x00, 0x00, 0x11 }, phone.Operations.Take(6));

                // The channel's data link receives a record; the channel writes it as its activation joins them.
                using (var channel = new CaptureChannel(equipment, descriptor, container))
                {
                    channel.DataLink.Received += (sender, args) => channel.WriteFrame(args.Frame);
                    Assert.True(channel.DataLink.Activate());
                    phone.Send(PttCallStateReport(), 2);
                    Assert.True(channel.Arrived.WaitOne(10000));

                    var report = Assert.IsType<OnDevicePttCallStateReport>(decoders.GetIdentifiers(ProducerIdentity.OnDevice)
                        .Select(identifier => identifier.IdentifyMessage(channel.Frames.Single())).First(m => m != null));
                    Assert.True(report.TryDecodeMessage());
                    Assert.Equal(PttCallEventType.CallReceived, report.EventId);
                    Assert.Equal("Bob", report.OptionalOriginator.asciiString.String);
                    channel.DataLink.Deactivate();
                }
            }
        }

        [Fact]
        public void ExecuterFactoryRegistersTheExecutersOfTheCallControlOperationsThePhoneOffers()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(c => c.RegisterType<IdentificationDecoder, GenericOnDeviceMessageIdentificationDecoder>("MsgGeneric"), null).InitModule(container);

            using (var phone = new Phone())
            {
                var descriptor = new OnDeviceTcpChannelDescriptor(IPAddress.Loopback.ToString(), container.Resolve<IMessageIdentificationManager>());
                var equipment = new EquipmentDescriptor(typeof(OnDeviceEquipment), NORRIRA.IdentityRepository.OnDevice.TcpSimulator);
                Assert.True(descriptor.UpdateEquipmentDescriptorWithOdm(equipment));
                using (var channel = new CaptureChannel(equipment, descriptor, container))
                using (var factory = new ExecuterFactory())
                {
                    var registered = new Registered();
                    factory.CreateServices(channel, registered);
                    // The call control executers and the VoIP ones over the same operations (call type VoIP).
                    Assert.Equal(new[] { typeof(DefaultAnswerExecuter), typeof(DefaultDialExecuter), typeof(DefaultHangUpExecuter),
                            typeof(VoipAnswerExecuter), typeof(VoipDialExecuter), typeof(VoipHangUpExecuter) },
                        registered.Executers.Select(executer => executer.GetType()).OrderBy(type => type.Name));
                    Assert.Contains(ServiceIdentity.Dial, registered.Services);
                }
            }
        }

        sealed class Registered : IServiceFactory
        {
            public List<object> Executers { get; } = new List<object>();
            public List<ServiceIdentity> Services { get; } = new List<ServiceIdentity>();
            public void RegisterExecuter<T>(T executer) { Executers.Add(executer); }
            public void RegisterServices(params ServiceIdentity[] serviceIdentities) { Services.AddRange(serviceIdentities); }
            public T CreateAndRegisterExecuter<T>(Func<IUnityContainer, T> executorFactoryMethod) { throw new NotSupportedException(); }
            public void RegisterExternalExecuter<T>(T executer) { throw new NotSupportedException(); }
            public IEnumerable<IService> CreateServices(Identity providerInstanceIdentity) { throw new NotSupportedException(); }
            public IEnumerable<IService> CreateServices(Identity providerInstanceIdentity, params ServiceIdentity[] serviceIdentities) { throw new NotSupportedException(); }
            public void RegisterPostProcess<T>(ServiceIdentity serviceIdentity, Action<T> postProcess) { throw new NotSupportedException(); }
        }

        // An ODM record as OnDeviceDecoderTests lays it out, without the NORRIRA header byte the channel adds: a PTT
        // call state report (type 4, service 23, context 16, operation 16): event, call id, no reason, originator "Bob".
        static byte[] PttCallStateReport()
        {
            var bytes = new List<byte> { 0x04, 0x04, 0x03, 0x02, 0x01, 23, 0, 0x10, 0, 0x10, 0, 17, 0 };
            bytes.Add((byte)PttCallEventType.CallReceived);
            bytes.AddRange(new byte[] { 0x2A, 0, 0, 0, 0, 0, 0, 0 });
            bytes.AddRange(new byte[] { 0, 0, 4, 0, (byte)'B', (byte)'o', (byte)'b', 0 });
            return bytes.ToArray();
        }

        sealed class CaptureChannel : OnDeviceChannel
        {
            public CaptureChannel(EquipmentDescriptor equipment, EquipmentChannelDescriptor descriptor, IUnityContainer container)
                : base(equipment, descriptor, new NORRIRA.Equipment.Framework.Settings.EquipmentSettings(), container)
            {
            }

            public List<Frame> Frames { get; } = new List<Frame>();

            public AutoResetEvent Arrived { get; } = new AutoResetEvent(false);

            protected override void Write(Frame data)
            {
                lock (Frames) Frames.Add(data);
                Arrived.Set();
            }
        }

        // The phone's on-device server on this machine's ODM port. A message is its type (1 request, 2 response, 4
        // report), a timestamp, service, context and operation ids, the payload length and the payload (little endian);
        // on the wire each is HDLC framed: 7D and 7E escaped (7D, value ^ 20) and 7E ending it. The phone is a "udl" by
        // Ascom with the system service (0, context 0) and call control (16, context 16: dial, answer, hang up).
        sealed class Phone : IDisposable
        {
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 53192);
            readonly List<int> operations = new List<int>();
            NetworkStream last;
            int connections;

            public List<int> Operations { get { lock (operations) return operations.ToList(); } }

            public Phone()
            {
                listener.Start();
                new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            var client = listener.AcceptTcpClient();
                            new Thread(() => Serve(client)) { IsBackground = true }.Start();
                        }
                    }
                    catch (SocketException) { }
                    catch (ObjectDisposedException) { }
                }) { IsBackground = true }.Start();
            }

            // Sends to the newest connection once there are this many (the data link's may be accepted after its Activate).
            public void Send(byte[] message, int connection)
            {
                SpinWait.SpinUntil(() => { lock (operations) return connections >= connection; }, 10000);
                lock (operations) Write(last, message);
            }

            void Serve(TcpClient client)
            {
                using (client)
                {
                    var stream = client.GetStream();
                    lock (operations) { last = stream; connections++; }
                    var frame = new List<byte>();
                    try
                    {
                        int b;
                        while ((b = stream.ReadByte()) >= 0)
                        {
                            if (b != 0x7E) { frame.Add((byte)b); continue; }
                            var message = Unescape(frame);
                            frame.Clear();
                            int service = message[5] | message[6] << 8, context = message[7] | message[8] << 8, operation = message[9] | message[10] << 8;
                            lock (operations) operations.Add(operation);
                            byte[] answer = Answer(service, operation);
                            if (answer != null)
                            {
                                lock (operations) Write(stream, Message(2, service, context, operation, answer));
                            }
                        }
                    }
                    catch (IOException) { }
                }
            }

            static byte[] Answer(int service, int operation)
            {
                if (service == 16)
                {
                    if (operation == 0x02) return new byte[] { 1, 2, 3, 0, 0, 0 };              // version 1.2.3
                    if (operation == 0x00) return new byte[] { 3, 0, 0x11, 0, 0x12, 0, 0x13, 0 }; // dial, answer, hang up
                    return null;
                }
                if (service != 0) return null;
                switch (operation)
                {
                    case 0x10: return new byte[] { 2, 0, 0, 0, 0, 0, 16, 0, 0x10, 0 };          // system (0, 0), call control (16, 16)
                    case 0x02: return new byte[] { 1, 0, 7, 0, 0, 0 };                          // version 1.0.7
                    case 0x00: return new byte[] { 3, 0, 0x00, 0, 0x10, 0, 0x11, 0 };           // operations 0, 10, 11
                    case 0x11:                                                                 // vendor, model, revision, IMEI, IMSI
                        var info = new List<byte>();
                        foreach (var text in new[] { "Ascom", "udl", "R1", "354000000000042", "240010000000042" })
                        {
                            info.Add((byte)(text.Length + 1));
                            info.AddRange(Encoding.ASCII.GetBytes(text));
                            info.Add(0);
                        }
                        return info.ToArray();
                    default: return null;
                }
            }

            static byte[] Message(byte type, int service, int context, int operation, byte[] payload)
            {
                var bytes = new List<byte> { type, 0, 0, 0, 0, (byte)service, (byte)(service >> 8), (byte)context, (byte)(context >> 8),
                    (byte)operation, (byte)(operation >> 8), (byte)payload.Length, (byte)(payload.Length >> 8) };
                bytes.AddRange(payload);
                return bytes.ToArray();
            }

            static List<byte> Unescape(List<byte> frame)
            {
                var message = new List<byte>();
                for (int i = 0; i < frame.Count; i++)
                {
                    message.Add(frame[i] == 0x7D && i + 1 < frame.Count ? (byte)(frame[++i] ^ 0x20) : frame[i]);
                }
                return message;
            }

            static void Write(NetworkStream stream, byte[] message)
            {
                var frame = new List<byte>();
                foreach (var b in message)
                {
                    if (b == 0x7D || b == 0x7E) { frame.Add(0x7D); frame.Add((byte)(b ^ 0x20)); }
                    else frame.Add(b);
                }
                frame.Add(0x7E);
                stream.Write(frame.ToArray(), 0, frame.Count);
            }

            public void Dispose()
            {
                listener.Stop();
            }
        }
    }
}
