using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm;
using NORRIRA.Equipment.Qualcomm.ProductConfiguration;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;
using Xunit;
using Frame = NORRIRA.DataModel.Frame;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;

namespace Program.Tests
{

    // 029 NORRIRA.Equipment.Qualcomm: the Qualcomm phone driver. The equipment loader finds its detector; its air
    // interface channel, set up by the configurator of a product reached over the network (the HTC Touch Pro2, as the
    // product list names it) as the equipment sets it up, connects to the phone's diagnostic port, sends the activation
    // sequence (its status and version requests, the log records it asks for on demand) and hands each log record the
    // phone sends on as a response log frame, which the Qualcomm decoder (210) identifies and decodes. The phone is a
    // loopback listener that speaks the diagnostic port's HDLC framing (CRC-16/X.25, 0x7D escapes, 0x7E ends a frame).
    // The log mask settings stay out: their names are hidden strings (see LogDictionary), so no log mask can be built.
    [Collection("EquipmentDetectors")]
    public class QualcommEquipmentTests
    {
        [Fact]
        public void QualcommDetectorIsFoundByTheEquipmentLoader()
        {
            var loader = new AssemblyLoader<AutoDetector, EquipmentAssemblyTypeAttribute>();
            Assert.True(loader.Load(Path.GetDirectoryName(typeof(QualcommDetector).Assembly.Location), SearchOption.TopDirectoryOnly,
                AssemblyFileType.Dll, "NORRIRA.Equipment.Qualcomm", null, false));
            Assert.Contains(typeof(QualcommDetector).FullName, loader.Types.Select(type => type.FullName));
        }

        [Fact]
        public void AirInterfaceChannelSendsItsRequestsAndHandsTheLogRecordsOfThePhoneToTheDecoder()
        {
            using (var phone = new Phone())
            {
                var settings = new QualcommSettings("QualcommTest");
                Type configuratorType = Products.Instance.Find(NORRIRA.IdentityRepository.Qualcomm.TouchPro2Umts, null).ConfiguratorType;
                var configurator = (ProductConfigurator)Activator.CreateInstance(configuratorType, new object[] { null, null });
                // The configurator's settings, without its log mask settings: their setting names (the LogDictionary
                // keys) are hidden strings, empty in the source, so LogDictionary cannot be built (see the report).
                typeof(ProductConfigurator).GetField("firstSettings", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(configurator, settings);

                var descriptor = new AirInterfaceDescriptor { IPHost = IPAddress.Loopback.ToString(), IPPort = phone.Port };
                var equipment = new QualcommDescriptor { ModelIdentity = NORRIRA.IdentityRepository.Qualcomm.TouchPro2Umts };
                equipment.AddChannelDescriptor(descriptor);
                configurator.Descriptor = equipment;
                using (var channel = new CaptureChannel(descriptor, settings))
                {
                    configurator.Configure(channel);
                    channel.Start();

                    // The activation sequence's first requests: the additional status (subsystem command 75, 4/15) and
                    // the version number (command 0).
                    Assert.Equal(new byte[] { 75, 4, 15, 0 }, phone.WaitForRequest(75));
                    Assert.Equal(new byte[] { 0 }, phone.WaitForRequest(0));
                    // The log record the product asks for on demand first (command 0x78): the CM call event (0x12C1).
                    Assert.Equal(new byte[] { 0x78, 0xC1, 0x12 }, phone.WaitForRequest(0x78));

                    // An RRC state log record (log code 0x4125, state 3).
                    phone.Send(LogRecord(0x4125, 3));

                    DataFrame frame = channel.WaitFor(f => f.Data.Count > 12 && f.Data[2] == 0x10 && f.Data[8] == 0x25);
                    var record = Assert.IsType<QualcommRrcState>(Identify(frame.Data.ToArray()));
                    Assert.True(record.TryDecodeMessage());
                    Assert.Equal((byte)3, record.RrcState);
                }
            }
        }

        // A diagnostics log record response: command code 0x10 (log), more 0, two lengths, the log code, the 8-byte
        // timestamp, then the record's payload.
        private static byte[] LogRecord(ushort logCode, params byte[] payload)
        {
            var length = (byte)(12 + payload.Length);
            return new byte[] { 0x10, 0, length, 0, length, 0, (byte)logCode, (byte)(logCode >> 8), 0, 0, 0x20, 0x03, 0, 0, 0, 0 }
                .Concat(payload).ToArray();
        }

        private static Message Identify(byte[] bytes)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(c => c.RegisterType<IdentificationDecoder, QualcommMessageIdentificationDecoder>(typeof(QualcommMessageIdentificationDecoder).Name), null).InitModule(container);
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.Qualcomm, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            frame.ProviderInstanceIdentity = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.Qualcomm)
                .Select(identifier => identifier.IdentifyMessage(frame)).FirstOrDefault(m => m != null);
        }

        // The air interface channel as the equipment makes it; the frames it writes are those it hands on to be decoded.
        private sealed class CaptureChannel : AirInterfaceChannel
        {
            private readonly List<Frame> frames = new List<Frame>();

            // The equipment gives its channels its monitor (the driver's own), which finds the channels through the
            // equipment (here a stand-in holding this channel).
            public CaptureChannel(AirInterfaceDescriptor descriptor, QualcommSettings settings)
                : base(descriptor, settings)
            {
                SetEquipmentMonitor(new QualcommEquipmentMonitor(new Equipment(this), null));
            }

            // What the framework does: the equipment initializes the channel, then activates it on its own thread (the
            // activation returns when the channel is ready).
            public void Start()
            {
                OnInitialize();
                new Thread(() => Activate(new SessionContext<ActivateDeactivateAllSettingsParameters>(new ActivateDeactivateAllSettingsParameters(),
                    CancellationToken.None, p => { }, new NORRIRA.Core.Timers.SharedTimer(new NORRIRA.Core.Timers.Timer())))) { IsBackground = true }.Start();
            }

            public DataFrame WaitFor(Func<DataFrame, bool> match)
            {
                for (int i = 0; i < 600; i++)
                {
                    lock (frames)
                    {
                        DataFrame found = frames.OfType<DataFrame>().FirstOrDefault(match);
                        if (found != null) return found;
                    }
                    Thread.Sleep(50);
                }
                throw new TimeoutException("Qualcomm frame");
            }

            protected override void Write(Frame data)
            {
                lock (frames) frames.Add(data);
            }
        }

        // The equipment as the monitor sees it: its channels.
        private sealed class Equipment : NORRIRA.Domain.ServiceModel.IServiceProvider
        {
            private readonly Dictionary<Identity, NORRIRA.DataModel.Channel> channels = new Dictionary<Identity, NORRIRA.DataModel.Channel>();

            public Equipment(AirInterfaceChannel channel)
            {
                channels.Add(Identity.NewIdentity(), channel);
            }

            public event EventHandler<ChannelStateEventArgs> ChannelStateChanged { add { } remove { } }

            public IDictionary<Identity, NORRIRA.DataModel.Channel> Channels { get { return channels; } }
            public Label Label { get { return null; } }
            public NORRIRA.Configuration.PersistentSettingsBase Settings { get { return null; } }
            public NORRIRA.Domain.ServiceModel.ServiceProviderType ServiceProviderType { get { throw new NotSupportedException(); } }
            public bool Active { get { return true; } }
            public IList<NORRIRA.Domain.ServiceModel.IService> Services { get { throw new NotSupportedException(); } }
            public NORRIRA.Domain.ServiceModel.ServiceProviderDescriptor ProviderDescriptor { get { return null; } }
            public IList<NORRIRA.Domain.ServiceModel.IAddition> Additions { get { throw new NotSupportedException(); } }
            public Identity AttachChannel(ChannelDescriptor channelDescriptor, Action<IIdentifiable> messageSink) { throw new NotSupportedException(); }
            public void DetachChannel(Identity attachIdentity) { throw new NotSupportedException(); }
            public void DetachAllChannels() { throw new NotSupportedException(); }
            public void InitializeProvider(NORRIRA.Domain.ServiceModel.IServiceProviderManager providerManager, NORRIRA.Domain.Components.ILiveLabelManager labelManager, IMessageIdentificationManager messageIdentificationManager, NORRIRA.Domain.DataReduction.IDataReductionManager dataReductionManager) { throw new NotSupportedException(); }
            public IList<NORRIRA.Domain.ServiceModel.IService> GetService(ServiceIdentity identity) { throw new NotSupportedException(); }
            public bool HasService(ServiceIdentity identity) { return false; }
            public IList<NORRIRA.Domain.ServiceModel.IAddition> GetAddition(Type type) { throw new NotSupportedException(); }
            public bool HasAddition(Type type) { return false; }
        }

        // The phone's diagnostic port over TCP: HDLC frames (the bytes, their CRC-16/X.25 low byte first, 0x7D escapes
        // of 0x7D and 0x7E, a closing 0x7E).
        private sealed class Phone : IDisposable
        {
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            private readonly List<byte[]> requests = new List<byte[]>();
            private NetworkStream stream;

            public Phone()
            {
                listener.Start();
                new Thread(Serve) { IsBackground = true }.Start();
            }

            public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

            public byte[] WaitForRequest(byte command)
            {
                for (int i = 0; i < 600; i++)
                {
                    lock (requests)
                    {
                        byte[] found = requests.FirstOrDefault(r => r.Length > 0 && r[0] == command);
                        if (found != null) return found;
                    }
                    Thread.Sleep(50);
                }
                throw new TimeoutException("request " + command);
            }

            public void Send(byte[] message)
            {
                ushort crc = (ushort)~Crc(message);
                var frame = new List<byte>();
                foreach (byte b in message.Concat(new[] { (byte)crc, (byte)(crc >> 8) }))
                {
                    if (b == 0x7D || b == 0x7E) { frame.Add(0x7D); frame.Add((byte)(b ^ 0x20)); }
                    else frame.Add(b);
                }
                frame.Add(0x7E);
                stream.Write(frame.ToArray(), 0, frame.Count);
            }

            private void Serve()
            {
                try
                {
                    stream = listener.AcceptTcpClient().GetStream();
                    var frame = new List<byte>();
                    int b;
                    while ((b = stream.ReadByte()) >= 0)
                    {
                        if (b == 0x7E)
                        {
                            byte[] raw = frame.ToArray();
                            frame.Clear();
                            if (raw.Length > 2 && Crc(raw) == 0xF0B8)
                            {
                                lock (requests) requests.Add(raw.Take(raw.Length - 2).ToArray());
                            }
                        }
                        else if (b == 0x7D)
                        {
                            frame.Add((byte)(stream.ReadByte() ^ 0x20));
                        }
                        else
                        {
                            frame.Add((byte)b);
                        }
                    }
                }
                catch (IOException)
                {
                }
                catch (SocketException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            }

            private static ushort Crc(byte[] data)
            {
                ushort crc = 0xFFFF;
                foreach (byte item in data)
                {
                    crc ^= item;
                    for (int bit = 0; bit < 8; bit++)
                    {
                        crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0x8408) : (ushort)(crc >> 1);
                    }
                }
                return crc;
            }

            public void Dispose()
            {
                listener.Stop();
                if (stream != null) stream.Dispose();
            }
        }
    }
}
