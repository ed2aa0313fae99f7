using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Equipment;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Caltavel;
using NORRIRA.Equipment.Caltavel.Configuration;
using NORRIRA.Equipment.Caltavel.Executers;
using NORRIRA.Equipment.Caltavel.Settings;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;
using Xunit;
using CaltavelMessages = NORRIRA.Decoder.Messages.Caltavel;

namespace Program.Tests
{
    // The equipment tests run one at a time (the scanner stand-in's fixed port, the drivers' static state), and alone
    // after the others: the drivers wait for the stand-ins' answers within their own time limits.
    [CollectionDefinition("EquipmentDetectors", DisableParallelization = true)]
    public class EquipmentDetectorsCollection
    {
    }

    // 229 NORRIRA.Equipment.Caltavel: the Caltavel scan receiver driver. Its detector connects to the scanners its
    // settings name and reads who they are and what they can do through the Caltavel decoder (301); its scan channel,
    // as the iScan product configures it, orders scans and hands the scanner's packets on as log frames. The scanner is
    // a stand-in on this machine's TCP port 5000 that answers each request as the scanner's protocol (301's layouts) does.
    [Collection("EquipmentDetectors")]
    public class CaltavelEquipmentTests
    {
        [Fact]
        public void DetectorFindsTheScannerItsSettingsNameAndReadsItsIdentityAndBands()
        {
            var loader = new AssemblyLoader<PeriodicDetector, EquipmentAssemblyTypeAttribute>();
            Assert.True(loader.Load(Path.GetDirectoryName(typeof(CaltavelDetector).Assembly.Location), SearchOption.TopDirectoryOnly,
                AssemblyFileType.Dll, "NORRIRA.Equipment.Caltavel", null, false));
            Assert.Contains(typeof(CaltavelDetector).FullName, loader.Types.Select(type => type.FullName));

            var settings = new CaltavelSettings();
            settings["ScannerIPs"] = IPAddress.Loopback.ToString();
            settings.Save();

            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Caltavel.Module().InitModule(container);

            using (var scanner = new Scanner())
            using (var detector = new CaltavelDetector(container.Resolve<IMessageIdentificationManager>(), null))
            using (var done = new ManualResetEvent(false))
            {
                DetectionInformation information = null;
                detector.StartDetection(new DeviceInformation(), info => { if (Interlocked.CompareExchange(ref information, info, null) == null) done.Set(); });
                Assert.True(done.WaitOne(30000));

                var descriptor = Assert.IsType<CaltavelDescriptor>(information.EquipmentDescriptor);
                Assert.Equal(typeof(NORRIRA.Equipment.Caltavel.Caltavel), descriptor.ProviderInstanceType);
                Assert.Equal(NORRIRA.IdentityRepository.Caltavel.iScan, descriptor.ModelIdentity);
                Assert.Equal("'B.02'", descriptor.Revision);
                Assert.Equal("'SN0000042'", descriptor.RecurringIdentity);
                var channel = (CaltavelChannelDescriptor)descriptor.GetChannelDescriptors(ChannelCategory.Scanner).Single();
                Assert.Equal(Scanner.Port, channel.ScannerInformation.Port);
                Assert.False(channel.ScannerCapabilities.HasSpectrum);
                Assert.Equal(NORRIRA.Equipment.Caltavel.Enum.CaltavelBand.IRX_BAND_881,
                    Assert.Single(channel.ScannerCapabilities.GetBandsForProtocol(NORRIRA.Equipment.Caltavel.Enum.Protocol.Cdma)));
                Assert.Equal(new[] { (1, 0), (55, 18), (55, 50) }, scanner.Requests.Select(r => (r.Set, r.Type)));
            }
        }

        [Fact]
        public void PnScanOrdersItsTaskBlockAndHandsTheScannersReportOnAsALogFrame()
        {
            using (var scanner = new Scanner())
            using (var channel = new CaptureChannel())
            using (var cancel = new CancellationTokenSource())
            {
                channel.Connect();
                var executer = channel.CreateServices().OfType<PnScan>().Single();
                var session = Session(executer, cancel.Token, out int channelNumber);
                var run = System.Threading.Tasks.Task.Run(() => executer.Start(session));

                Assert.True(channel.WaitFor(frames => frames.Any(f => f.Data[0] == 0x00 && f.Data[9] == 0x30)));
                cancel.Cancel();
                Assert.ThrowsAny<Exception>(() => run.Wait(30000));

                // Stop, query, then the order: its length, schema 1, one task: a CDMA PN scan (8) of the channel.
                var requests = scanner.Requests.SkipWhile(r => r.Type != 34).ToList();
                Assert.Equal(new[] { (55, 34), (1, 0), (55, 2), (55, 34) }, requests.Select(r => (r.Set, r.Type)));
                byte[] order = requests[2].Body;
                Assert.Equal(3 + 77, order.Length);
                Assert.Equal(new byte[] { 1, 0, 1 }, order.Take(3));
                Assert.Equal(8u, BitConverter.ToUInt32(order, 3 + 22));
                Assert.Equal(2, order[3 + 30]);
                Assert.Equal((uint)channelNumber, BitConverter.ToUInt32(order, 3 + 41));

                var report = channel.Frames.Last(f => f.Data[9] == 0x30);
                Assert.IsType<CaltavelMessages.CaltavelCdmaPnScanReport>(Identify(report));
            }
        }

        [Fact]
        public void ScannerThatRefusesToStopFailsTheScanWithTheDriversError()
        {
            using (var scanner = new Scanner { Refused = 34 })
            using (var channel = new CaptureChannel())
            {
                channel.Connect();
                var executer = channel.CreateServices().OfType<PnScan>().Single();

                var error = Assert.Throws<ServiceExecutionException>(() => executer.Start(Session(executer, CancellationToken.None, out int _)));
                Assert.Equal("Failed to create the scan session on the Caltavel scanner.", error.Message);
                Assert.DoesNotContain(scanner.Requests, r => r.Type == 2);
            }
        }

        static Message Identify(Frame frame)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Caltavel.Module().InitModule(container);
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.CaltavelScanReports)
                .Select(identifier => identifier.IdentifyMessage(frame)).FirstOrDefault(m => m != null);
        }

        static SessionContext<PnScanSettings> Session(PnScan executer, CancellationToken token, out int channelNumber)
        {
            PnScanSettings settings = executer.CreateSettings();
            settings.Technologies = executer.Technologies;
            settings.BandDescriptors.UnselectAll();
            settings.BandDescriptors.Select(settings.BandDescriptors[0].Item);
            var first = settings.BandChannelDescriptors[0].Item;
            settings.BandChannelDescriptors.UnselectAll();
            settings.BandChannelDescriptors.Select(first);
            channelNumber = first.ChannelNumber;
            settings.ContextSettings = new PnScanContextSettings { ScanRate = 10, ReportThreshold = -20, NumberOfTopN = 8, PnIncrement = 1, CorrelationLength = 1024 };
            return new SessionContext<PnScanSettings>(settings, token, p => { }, new NORRIRA.Core.Timers.SharedTimer(new NORRIRA.Core.Timers.Timer()));
        }

        // The scan channel as the equipment makes it for a detected iScan that scans CDMA in the 881 MHz band; the
        // frames it writes are those it hands on to be decoded.
        sealed class CaptureChannel : CaltavelScanChannel
        {
            readonly Semaphore arrived = new Semaphore(0, int.MaxValue);

            public CaptureChannel()
                : base(Descriptor(), new CaltavelSettings())
            {
                Assert.True(Products.Instance.Find(NORRIRA.IdentityRepository.Caltavel.iScan).Configure(this));
            }

            static CaltavelChannelDescriptor Descriptor()
            {
                var descriptor = new CaltavelChannelDescriptor();
                descriptor.ScannerInformation = new ScannerConnectionInfo { IPandPort = IPAddress.Loopback + ":" + Scanner.Port };
                descriptor.ScannerCapabilities.SetProtocolAddBand(NORRIRA.Equipment.Caltavel.Enum.Protocol.Cdma, NORRIRA.Equipment.Caltavel.Enum.CaltavelBand.IRX_BAND_881);
                descriptor.ScannerCapabilities.SetProtocolAddBand(NORRIRA.Equipment.Caltavel.Enum.Protocol.LTE, NORRIRA.Equipment.Caltavel.Enum.CaltavelBand.IRX_BAND_881);
                return descriptor;
            }

            public List<DataFrame> Frames { get; } = new List<DataFrame>();

            // What the framework does when the channel's thread starts and the channel is activated.
            public void Connect()
            {
                OnStartThread();
                OnActivate(null);
                Assert.Equal(ChannelState.Active, ChannelState);
            }

            public List<object> CreateServices()
            {
                var registered = new Registered();
                OnCreateService(registered);
                return registered.Executers;
            }

            public bool WaitFor(Func<List<DataFrame>, bool> condition)
            {
                while (true)
                {
                    lock (Frames) if (condition(Frames)) return true;
                    if (!arrived.WaitOne(20000)) return false;
                }
            }

            protected override void Write(Frame data)
            {
                lock (Frames) Frames.Add((DataFrame)data);
                arrived.Release();
            }
        }

        sealed class Registered : IServiceFactory
        {
            public List<object> Executers { get; } = new List<object>();
            public void RegisterExecuter<T>(T executer) { Executers.Add(executer); }
            public void RegisterServices(params ServiceIdentity[] serviceIdentities) { }
            public T CreateAndRegisterExecuter<T>(Func<IUnityContainer, T> executorFactoryMethod) { throw new NotSupportedException(); }
            public void RegisterExternalExecuter<T>(T executer) { throw new NotSupportedException(); }
            public IEnumerable<IService> CreateServices(Identity providerInstanceIdentity) { throw new NotSupportedException(); }
            public IEnumerable<IService> CreateServices(Identity providerInstanceIdentity, params ServiceIdentity[] serviceIdentities) { throw new NotSupportedException(); }
            public void RegisterPostProcess<T>(ServiceIdentity serviceIdentity, Action<T> postProcess) { throw new NotSupportedException(); }
        }

        // A Caltavel scan receiver on this machine's port 5000. A packet is 7E 5A, four address bytes, the length of
        // what follows (little endian), the message set and type, the body; each request is answered with its type plus
        // one, a return code (0, good, unless the request's type is refused: 3, invalid state) and the answer's fields.
        // After a scan order it sends a CDMA PN scan report (55, 48).
        sealed class Scanner : IDisposable
        {
            public const int Port = 5000;
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, Port);
            readonly List<Request> requests = new List<Request>();

            public struct Request { public int Set; public int Type; public byte[] Body; }

            public int Refused { get; set; } = -1;

            public List<Request> Requests { get { lock (requests) return requests.ToList(); } }

            public Scanner()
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

            void Serve(TcpClient client)
            {
                using (client)
                using (var stream = client.GetStream())
                {
                    try
                    {
                        var head = new byte[8];
                        while (Read(stream, head))
                        {
                            var rest = new byte[head[6] | head[7] << 8];
                            if (!Read(stream, rest)) return;
                            var request = new Request { Set = rest[0] | rest[1] << 8, Type = rest[2] | rest[3] << 8, Body = rest.Skip(4).ToArray() };
                            lock (requests) requests.Add(request);
                            var code = request.Type == Refused ? (byte)3 : (byte)0;
                            Send(stream, request.Set, request.Type + 1, new byte[] { code, 0 }.Concat(Fields(request)).ToArray());
                            if (request.Set == 55 && request.Type == 2)
                            {
                                Send(stream, 55, 0x30, new byte[] { 1, 1, 0, 0, 0, 0, 0, 0 });
                            }
                        }
                    }
                    catch (IOException) { }
                }
            }

            static IEnumerable<byte> Fields(Request request)
            {
                if (request.Set == 1)
                {
                    return new byte[] { 5, 0 };                                                 // module mask
                }
                switch (request.Type)
                {
                    case 18:                                                                    // serial, assembly, group, revision, id resistors
                        return Ascii("SN0000042", 9).Concat(Ascii("", 9)).Concat(Ascii("", 5)).Concat(Ascii("B.02", 5)).Concat(new byte[] { 1 });
                    case 50:                                                                    // schema, tasks, CDMA (2), one band: 881 MHz (0)
                        return new byte[] { 1, 0, 8, 8, 2, 0, 0, 0, 0, 0, 0, 0, 1, 0, 0 }.Concat(new byte[16]);
                    default:
                        return new byte[0];
                }
            }

            static IEnumerable<byte> Ascii(string text, int length)
            {
                return text.Select(c => (byte)c).Concat(new byte[length]).Take(length);
            }

            static void Send(NetworkStream stream, int set, int type, byte[] body)
            {
                int length = 4 + body.Length;
                var packet = new byte[] { 0x7E, 0x5A, 0x10, 0x81, 0x10, 0x01, (byte)length, (byte)(length >> 8), (byte)set, (byte)(set >> 8), (byte)type, (byte)(type >> 8) }
                    .Concat(body).ToArray();
                stream.Write(packet, 0, packet.Length);
            }

            static bool Read(NetworkStream stream, byte[] buffer)
            {
                for (int read = 0, n; read < buffer.Length; read += n)
                {
                    if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0) return false;
                }
                return true;
            }

            public void Dispose()
            {
                listener.Stop();
            }
        }
    }
}
