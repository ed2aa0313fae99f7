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
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.LG;
using NORRIRA.Equipment.LG.LgProducts;
using NORRIRA.Equipment.LG.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;
using Xunit;
using Frame = NORRIRA.DataModel.Frame;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;

namespace Program.Tests
{
    // 254 NORRIRA.Equipment.LG: the LG phone driver. The equipment loader finds its detector; its LG channel, set up by
    // the configurator of the Ethernet product as the equipment sets it up, connects to the phone's TCP gateway, sends
    // the activation sequence with the log mask of the settings, and hands each log the phone sends on behind the NORRIRA
    // header, which the LG decoder (148) identifies. The phone is a loopback listener that speaks the driver's mux
    // packets and HDLC frames.
    [Collection("EquipmentDetectors")]
    public class LgEquipmentTests
    {
        [Fact]
        public void LgDetectorIsFoundByTheEquipmentLoader()
        {
            var loader = new AssemblyLoader<AutoDetector, EquipmentAssemblyTypeAttribute>();
            Assert.True(loader.Load(Path.GetDirectoryName(typeof(LGDetector).Assembly.Location), SearchOption.TopDirectoryOnly,
                AssemblyFileType.Dll, "NORRIRA.Equipment.LG", null, false));
            Assert.Contains(typeof(LGDetector).FullName, loader.Types.Select(type => type.FullName));
        }

        [Fact]
        public void LgChannelSetsTheLogMaskAndHandsTheLogsOfThePhoneToTheDecoder()
        {
            using (var phone = new Phone())
            {
                var settings = new LGSettings("LgTest");
                Configurator configurator = ProductList.Instance.Find(NORRIRA.IdentityRepository.LG.GenericEthernet)
                    .GetConfigurator(new LGDescriptor(), settings);
                ((LtePsSettings)settings.PsSettings).CellInformationPS = new CellInformationPS(true);

                using (var channel = new CaptureChannel(new LGChannelDescriptor(IPAddress.Loopback, phone.Port), settings))
                {
                    // What Configure(channel) does for the equipment's LG channel (it compares the exact type).
                    typeof(Configurator).GetMethod("ConfigureLgChannel", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(configurator, new object[] { channel });
                    channel.Start();

                    // The log mask setting (log code 4): five categories of 40 bytes (number, valid bits, 32 bytes of
                    // mask); the PS category (1) has the bit of log code 0xB462 (98: byte 12, bit 0x20) set, L1 not.
                    byte[] mask = phone.WaitForRequest(4);
                    Assert.Equal(5 * 40, mask.Length);
                    int ps = 40;
                    Assert.Equal(1, BitConverter.ToInt32(mask, ps));
                    Assert.Equal(0x20, mask[ps + 8 + 12]);
                    Assert.Equal(0, mask[8 + 12]);

                    phone.SendLog(Concat(
                        new byte[] { 0xFF, 0xFF, 44, 0 }, new byte[] { 40, 0, 0x62, 0xB4 }, new byte[12], new byte[] { 2, 0, 0, 0 },
                        BitConverter.GetBytes(18300u), BitConverter.GetBytes(300u), BitConverter.GetBytes(257u),
                        BitConverter.GetBytes(4660u), new byte[] { 0x10, 0xF0, 0x42, 0x00 }, BitConverter.GetBytes(0x01234567u)));

                    DataFrame frame = channel.WaitFor(f => f.Data.Count > 20 && f.Data[0] == 0);
                    var log = Assert.IsType<LGLteServingCellInformation>(Identify(frame.Data.ToArray()));
                    Assert.True(log.TryDecodeMessage());
                    Assert.Equal(257u, log.PhysicalCellId);
                    Assert.Equal(4660u, log.Tac);
                }
            }
        }

        private static Message Identify(byte[] bytes)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(c => c.RegisterType<IdentificationDecoder, LGMessageIdentificationDecoder>("LG"), null).InitModule(container);
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.DISCRIMINATOR_LG, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.DISCRIMINATOR_LG)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
        }

        private static byte[] Concat(params byte[][] parts)
        {
            return parts.SelectMany(p => p).ToArray();
        }

        // The LG channel as the equipment makes it; the frames it writes are those it hands on to be decoded.
        private sealed class CaptureChannel : LGChannel
        {
            private readonly List<Frame> frames = new List<Frame>();

            public CaptureChannel(LGChannelDescriptor descriptor, LGSettings settings)
                : base(descriptor, settings)
            {
            }

            // What the framework does: the equipment initializes the channel, then activates it (on its own thread).
            public void Start()
            {
                OnInitialize();
                Activate(new SessionContext<ActivateDeactivateAllSettingsParameters>(new ActivateDeactivateAllSettingsParameters(),
                    CancellationToken.None, p => { }, new NORRIRA.Core.Timers.SharedTimer(new NORRIRA.Core.Timers.Timer())));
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
                throw new TimeoutException("LG frame");
            }

            protected override void Write(Frame data)
            {
                lock (frames) frames.Add(data);
            }
        }

        // The phone's TCP gateway: mux packets (start flag, sequence number, payload size, packet type 0xF010 for
        // diagnostic frames, payload, padding) carrying HDLC frames (0x7D escapes, 0x7E ends a frame); each request
        // frame is a control message (log code, body size, body).
        private sealed class Phone : IDisposable
        {
            private const uint StartFlag = 0xa512485a;
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            private readonly List<byte[]> requests = new List<byte[]>();
            private NetworkStream stream;
            private uint sequence;

            public Phone()
            {
                listener.Start();
                new Thread(Serve) { IsBackground = true }.Start();
            }

            public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

            public byte[] WaitForRequest(ushort logCode)
            {
                for (int i = 0; i < 600; i++)
                {
                    lock (requests)
                    {
                        byte[] found = requests.FirstOrDefault(r => BitConverter.ToUInt16(r, 0) == logCode);
                        if (found != null) return found.Skip(4).ToArray();
                    }
                    Thread.Sleep(50);
                }
                throw new TimeoutException("request " + logCode);
            }

            public void SendLog(byte[] message)
            {
                var frame = new List<byte>();
                foreach (byte b in message)
                {
                    if (b == 0x7D || b == 0x7E) { frame.Add(0x7D); frame.Add((byte)(b ^ 0x20)); }
                    else frame.Add(b);
                }
                frame.Add(0x7E);
                int padding = (frame.Count + 14) % 4;
                byte[] packet = Concat(BitConverter.GetBytes(StartFlag), BitConverter.GetBytes(sequence++),
                    BitConverter.GetBytes(frame.Count), BitConverter.GetBytes((ushort)0xF010), frame.ToArray(), new byte[padding]);
                stream.Write(packet, 0, packet.Length);
            }

            private void Serve()
            {
                try
                {
                    stream = listener.AcceptTcpClient().GetStream();
                    var hdlc = new List<byte>();
                    while (true)
                    {
                        // Like the driver's own mux block reader, look for the start flag (bytes between packets are skipped).
                        uint flag = 0;
                        while (flag != StartFlag) flag = (flag >> 8) | ((uint)Read(1)[0] << 24);
                        byte[] header = Concat(BitConverter.GetBytes(StartFlag), Read(10));
                        int size = BitConverter.ToInt32(header, 8);
                        if (size < 0 || size > 4096) continue;
                        byte[] payload = Read(size);
                        Read((size + 14) % 4);
                        if (BitConverter.ToUInt16(header, 12) != 0xF010) continue;
                        for (int i = 0; i < payload.Length; i++)
                        {
                            if (payload[i] == 0x7E)
                            {
                                // The phone answers each request with its control code and an empty body.
                                lock (requests) requests.Add(hdlc.ToArray());
                                SendLog(new byte[] { hdlc[0], hdlc[1], 0, 0 });
                                hdlc.Clear();
                            }
                            else if (payload[i] == 0x7D) hdlc.Add((byte)(payload[++i] ^ 0x20));
                            else hdlc.Add(payload[i]);
                        }
                    }
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
                catch (SocketException) { }
            }

            private byte[] Read(int count)
            {
                byte[] buffer = new byte[count];
                for (int read = 0; read < count; )
                {
                    int n = stream.Read(buffer, read, count - read);
                    if (n == 0) throw new IOException("closed");
                    read += n;
                }
                return buffer;
            }

            public void Dispose()
            {
                listener.Stop();
                stream?.Dispose();
            }
        }
    }
}
