using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Microsoft.Ccr.Core;
using Microsoft.Practices.Unity;
using NORRIRA.Configuration;
using NORRIRA.Core.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.Equipment.Pelrebex;
using NORRIRA.Equipment.Pelrebex.Configuration.Product;
using NORRIRA.Equipment.Pelrebex.Port;
using NORRIRA.Equipment.Rendalor;
using NORRIRA.Equipment.Rendalor.Controller;
using NORRIRA.Equipment.Rendalor.Detectors;
using NORRIRA.Equipment.Rendalor.Executers;
using NORRIRA.Equipment.Rendalor.Products;
using NORRIRA.Equipment.Rendalor.Settings;
using NORRIRA.Equipment.Rendalor.Settings.Enums;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.Services.Settings;
using Xunit;
using DataReceivedEventArgs = NORRIRA.Equipment.Framework.DataReceivedEventArgs;

namespace Program.Tests
{
    // 358 NORRIRA.Equipment.Rendalor (the Rendalor WCDMA scanners) and 221 NORRIRA.Equipment.Pelrebex (AT phones with a
    // log port, over 236). The devices are outside: small in-process ports answer what the drivers ask, as a scanner
    // or a phone does. Their decoders (144, 198) are not built, so the frames are checked as the channels hand them on.
    public class RendalorPelrebexEquipmentTests
    {
        // xunit may run the tests from shadow copies; the native stand-in of the ML8780A's USB library is loaded from the
        // build folder first, and Mono's look-up by name then finds it.
        static RendalorPelrebexEquipmentTests()
        {
            dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libML8780USB.so"), 2 /* RTLD_NOW */);
        }

        [System.Runtime.InteropServices.DllImport("libdl.so.2")]
        static extern IntPtr dlopen(string file, int mode);

        // --- Rendalor -------------------------------------------------------------------------------------------

        [Fact]
        public void RendalorDetectorsAreFoundAndTheManualDetectionReadsTheScannersModelAndSerialNumbers()
        {
            var loader = new AssemblyLoader<Detector, EquipmentAssemblyTypeAttribute>();
            Assert.True(loader.Load(Path.GetDirectoryName(typeof(RendalorManualDetector).Assembly.Location), SearchOption.TopDirectoryOnly,
                AssemblyFileType.Dll, "NORRIRA.Equipment.Rendalor", null, false));
            Assert.Contains(typeof(RendalorManualDetector), loader.Types);
            Assert.Contains(typeof(RendalorAutoDetector), loader.Types);

            var scanner = new FakeScanner();
            var portName = new PortName("COM7");
            using (var helper = new RendalorDetectorHelper(new SerialPortController(scanner), portName))
            {
                var result = new Port<RendalorDescriptor>();
                var detected = new ManualResetEvent(false);
                RendalorDescriptor descriptor = null;
                using (var queue = new DispatcherQueue())
                {
                    Arbiter.Activate(queue, new IterativeTask<Port<RendalorDescriptor>>(result, helper.PerformManualDetect));
                    Arbiter.Activate(queue, Arbiter.Receive(false, result, d => { descriptor = d; detected.Set(); }));
                    Assert.True(detected.WaitOne(20000));
                }

                Assert.Equal(new[] { "UNITID?\r\n", "*IDN?\r\n", "DMFNC?\r\n" }, scanner.Lines);
                Assert.Equal(global::NORRIRA.IdentityRepository.Rendalor.ML8720C, descriptor.ModelIdentity);
                Assert.Equal("Equipment:6200001,Receiver:6201234", descriptor.RecurringIdentity);
                Assert.Equal("Equipment:1.05,Receiver:2.00", descriptor.Revision);
                Assert.Equal(portName, descriptor.PortName);
            }
        }

        [Fact]
        public void Ml8720CTopNCpichScanConfiguresTheScannerAndHandsItsMeasurementsOnAsScanFrames()
        {
            var scanner = new FakeScanner();
            var controller = new SerialPortController(scanner);
            Assert.True(controller.Open());
            using (var channel = new ScanCapture(controller))
            using (var cancel = new CancellationTokenSource())
            {
                var executer = (CpichScanML8720C)channel.CreateServices().Single();
                var run = System.Threading.Tasks.Task.Run(() => executer.Start(Session(executer, cancel.Token)));

                Assert.True(channel.WaitFor(frame => frame.StartsWith("\0\0UOLFL ")));
                cancel.Cancel();
                Assert.ThrowsAny<Exception>(() => run.Wait(20000));

                // The scanner is set up for a top-N search of 10 pilots on one carrier, then measures.
                Assert.Equal(new[]
                {
                    "ME", "CLBC", "MSYS 0", "MM 2", "CLMC", "SIT 0.1p", "SRM 0", "FAN 6,0p", "CF 2112.4", "UDIV 0", "CH 10",
                    "RAKE 5", "ENSEL 12", "MS", "UOLC?", "UOLY?", "UOLFL?",
                }, scanner.Lines.Take(17).Select(line => line.TrimEnd('\r', '\n')));
                // Each command goes out behind the header (version 0, to the scanner), each answer behind its own.
                Assert.Contains("\u0002\0MS\r\n", channel.Frames);
                Assert.Contains("\0\0UOLC 1,10,00100,-75.5", channel.Frames);
                Assert.All(channel.Producers, producer => Assert.Equal(ProducerIdentity.RendalorScan, producer));
                Assert.Equal("ME", scanner.Lines.Last().TrimEnd('\r', '\n'));
            }
        }

        [Fact]
        public void Ml8720CScanWithoutAScannerOnItsPortFailsToStart()
        {
            // The product's own controller, on a serial port that is not there.
            IController controller = new ML8720C().CreateController(new PortName("/dev/ttyRendalorNone"));
            Assert.False(controller.Open());
            using (var channel = new ScanCapture(controller))
            {
                var executer = (CpichScanML8720C)channel.CreateServices().Single();
                var error = Assert.Throws<ServiceExecutionException>(() => executer.Start(Session(executer, CancellationToken.None)));
                Assert.Equal("Unable to execute measurement.", error.Message);
                Assert.Empty(channel.Frames.Where(frame => frame[0] == '\0'));
            }
        }

        [Fact]
        public void Ml8780AAutoDetectionWithoutAScannerOnUsbGivesTheModelAndNoneOfItsNumbers()
        {
            using (var detector = new RendalorAutoDetector(null))
            using (var done = new ManualResetEvent(false))
            {
                DetectionInformation information = null;
                detector.StartDetection(new DeviceInformation(), info => { if (Interlocked.CompareExchange(ref information, info, null) == null) done.Set(); });
                Assert.True(done.WaitOne(20000));

                // The USB library (the stand-in) finds no scanner, so no query is answered: no firmware is read.
                EquipmentDescriptor descriptor = information.EquipmentDescriptor;
                Assert.Equal(global::NORRIRA.IdentityRepository.Rendalor.ML8780A, descriptor.ModelIdentity);
                Assert.Equal(typeof(global::NORRIRA.Equipment.Rendalor.Rendalor), descriptor.ProviderInstanceType);
                Assert.True(string.IsNullOrEmpty(descriptor.Revision));
            }
        }

        static SessionContext<CpichScanSettings> Session(CpichScanML8720C executer, CancellationToken token)
        {
            CpichScanSettings settings = executer.CreateSettings();
            settings.Technologies = executer.Technologies;
            settings.BandDescriptors.UnselectAll();
            settings.BandDescriptors.Select(global::NORRIRA.Business.Wcdma.BandI.Descriptor);
            settings.BandChannelDescriptors.UnselectAll();
            settings.BandChannelDescriptors.Select(settings.BandChannelDescriptors.Cast<SelectableItem<global::NORRIRA.Business.BandChannelDescriptor>>().First(item => item.Item.ChannelNumber == 10562).Item);
            var context = (CpichScanContextSettingsML8720C)executer.ContextSettings;
            context.ScanType = CpichScanType.TopN;
            context.NumberOfPilots = 10;
            context.SearchMethod = NORRIRA.Equipment.Rendalor.Messages.Enums.SearchMethod.PCpich;
            context.RakeThreshold = 5;
            context.SelectiveLevel = 12;
            settings.ContextSettings = context;
            return new SessionContext<CpichScanSettings>(settings, token, p => { }, new NORRIRA.Core.Timers.SharedTimer(new NORRIRA.Core.Timers.Timer()));
        }

        // A Rendalor scanner on a serial port: it answers each command line with OK, and its queries as a scanner does.
        sealed class FakeScanner : FakePort
        {
            protected override string Answer(string line)
            {
                switch (line)
                {
                    case "UNITID?": return "AME8720,6201234,2.00\r\n";
                    case "*IDN?": return "RENDALOR,ML8720C,6200001,1.05\r\n";
                    case "DMFNC?": return "AMWZDCC 1\r\n";
                    case "UOLC?": return "UOLC 1,10,00100,-75.5\r\n";
                    case "UOLY?": return "UOLY 1,10,00100,-80.0\r\n";
                    case "UOLFL?": return "UOLFL 1,10,00100,-81.0\r\n";
                    default: return "OK\r\n";
                }
            }
        }

        // The scan channel as the Rendalor equipment makes it for an ML8720C: its frames are kept where the decoder
        // would get them.
        sealed class ScanCapture : ScanChannel
        {
            readonly Semaphore arrived = new Semaphore(0, int.MaxValue);

            public ScanCapture(IController controller)
                : base(new ScanChannelDescriptor(), new EquipmentSettings(), new ML8720C(), controller)
            {
            }

            public List<string> Frames { get; } = new List<string>();

            public List<ProducerIdentity> Producers { get; } = new List<ProducerIdentity>();

            public List<object> CreateServices()
            {
                var registered = new Registered();
                OnCreateService(registered);
                return registered.Executers;
            }

            public bool WaitFor(Func<string, bool> condition)
            {
                while (true)
                {
                    lock (Frames) if (Frames.Any(condition)) return true;
                    if (!arrived.WaitOne(20000)) return false;
                }
            }

            protected override void Write(Frame data)
            {
                UpdateFrame(data);
                lock (Frames)
                {
                    Frames.Add(Encoding.ASCII.GetString(((DataFrame)data).Data.ToArray()));
                    Producers.Add(data.ProducerIdentity);
                }
                arrived.Release();
            }
        }

        // --- Pelrebex -------------------------------------------------------------------------------------------

        [Fact]
        public void PelrebexDetectorIsFoundAndTellsTheAtPortFromTheLogPortOfAnIPhone()
        {
            var loader = new AssemblyLoader<AutoDetector, EquipmentAssemblyTypeAttribute>();
            Assert.True(loader.Load(Path.GetDirectoryName(typeof(PelrebexDetector).Assembly.Location), SearchOption.TopDirectoryOnly,
                AssemblyFileType.Dll, "NORRIRA.Equipment.Pelrebex", null, false));
            Assert.Contains(typeof(PelrebexDetector), loader.Types);

            var ports = new Dictionary<string, FakePort> { { "ttyLOG", new SilentPort() }, { "ttyAT", new FakePhone() } };
            var device = new DeviceInformation { VendorId = "05AC", DeviceId = "USB\\VID_05AC" };
            // The phone's AT port comes first, its log port second (the detector makes its channels in that order).
            device.Channels.Add(new DeviceChannelInformation { PortName = new PortName("ttyAT"), DetectMode = DetectMode.EnableDetection });
            device.Channels.Add(new DeviceChannelInformation { PortName = new PortName("ttyLOG"), DetectMode = DetectMode.EnableDetection });

            // The AT port is held, as the equipment server holds a port that it has attached, so the detector reads no
            // IMEI over a serial port of its own (which Mono's SerialPort, lacking a received-bytes threshold, cannot make).
            var atPort = new PortName("ttyAT");
            Assert.True(PortAccessor.Instance.Lock(atPort));
            try
            {
            using (var detector = new PelrebexDetector(null, new PortIdentifier(name => ports[(string)name])))
            using (var done = new ManualResetEvent(false))
            {
                DetectionInformation information = null;
                detector.StartDetection(device, info => { if (Interlocked.CompareExchange(ref information, info, null) == null) done.Set(); });
                Assert.True(done.WaitOne(30000));

                EquipmentDescriptor descriptor = information.EquipmentDescriptor;
                Assert.Equal(global::NORRIRA.IdentityRepository.Pelrebex.iPhone, descriptor.ModelIdentity);
                Assert.Equal(typeof(global::NORRIRA.Equipment.Pelrebex.Pelrebex), descriptor.ProviderInstanceType);
                Assert.Equal("ttyAT", (string)((EquipmentChannelDescriptor)descriptor.GetChannelDescriptors(ChannelCategory.AT).Single()).PortName);
                var log = (PelrebexChannelDescriptor)descriptor.GetChannelDescriptors(ChannelCategory.AirInterface).Single();
                Assert.Equal("ttyLOG", (string)log.PortName);
                Assert.Equal("ttyAT", log.AtPortName);
                Assert.Equal(ProducerIdentity.PelrebexGeneric, log.ProducerIdentity);
                Assert.Equal(new[] { "ATE0\r\n" }, ports["ttyAT"].Lines);
            }
            }
            finally
            {
                PortAccessor.Instance.Release(atPort);
            }
        }

        [Fact]
        public void PelrebexChannelStartsLoggingOverItsAtPortAndHandsTheLogBytesOnAsLogFrames()
        {
            var phone = new FakePhone();
            var logPort = new FakeLogPort();
            using (var supervisor = new Supervisor(phone))
            using (var channel = new AirCapture(new PelrebexChannelDescriptor { PortName = new PortName("ttyLOG"), AtPortName = "ttyAT" }))
            {
                var product = new GenericPelrebex { AtSupervisor = supervisor };
                Assert.True(product.Configure(channel));
                Assert.IsType<NORRIRALogPort>(channel.Port);
                channel.Port = logPort;

                channel.Activate(Context());
                Assert.True(channel.WaitFor(frame => frame[0] == 2));
                Assert.Equal(new[] { "AT@LOGM=0\r\n", "AT@LOGM=3000000\r\n" }, phone.Lines.Take(2));

                logPort.Send(new byte[] { 0x7E, 0x01, 0x02, 0x7E });
                Assert.True(channel.WaitFor(frame => frame[0] == 0));

                // The connect report (header 2, report type 1) and the log bytes behind the response header (0).
                Assert.Contains(new byte[] { 2, 1 }, channel.Frames);
                Assert.Contains(new byte[] { 0, 0x7E, 0x01, 0x02, 0x7E }, channel.Frames);
                Assert.All(channel.Producers, producer => Assert.Equal(ProducerIdentity.PelrebexGeneric, producer));
            }
        }

        [Fact]
        public void PelrebexLogPortThatIsNotThereFailsTheActivation()
        {
            using (var supervisor = new Supervisor(new FakePhone()))
            using (var channel = new AirCapture(new PelrebexChannelDescriptor { PortName = new PortName("/dev/ttyPelrebexNone"), AtPortName = "ttyAT" }))
            {
                var product = new GenericPelrebex { AtSupervisor = supervisor };
                Assert.True(product.Configure(channel));

                // What the channel's thread runs on activation.
                channel.RunActivate();
                Assert.Equal(ChannelState.ActivationFailed, channel.CurrentState);
                Assert.False(channel.Port.IsOpen);
                Assert.Empty(channel.Frames);
            }
        }

        static SessionContext<ActivateDeactivateAllSettingsParameters> Context()
        {
            return new SessionContext<ActivateDeactivateAllSettingsParameters>(
                ActivateDeactivateAllSettings.Create().CreateParameterSet("Pelrebex"), CancellationToken.None, p => { },
                new NORRIRA.Core.Timers.SharedTimer(new NORRIRA.Core.Timers.Timer()));
        }

        // The phone's AT port: OK to every command.
        sealed class FakePhone : FakePort
        {
            protected override string Answer(string line)
            {
                return "\r\nOK\r\n";
            }
        }

        // A port that does not answer AT commands (the phone's log port).
        sealed class SilentPort : FakePort
        {
            protected override string Answer(string line)
            {
                return null;
            }
        }

        // The log port of the phone: it hands on what the test sends.
        sealed class FakeLogPort : ITEMSLogPort
        {
            public event EventHandler<PortDataEventArgs> PortData;

            public event EventHandler<EventArgs> PortError;

            public bool IsOpen { get; private set; }

            public bool Activate() { return IsOpen = true; }

            public void Deactivate() { IsOpen = false; }

            public void Send(byte[] bytes)
            {
                PortData?.Invoke(this, new PortDataEventArgs(new NORRIRA.Core.Data(bytes)));
            }
        }

        sealed class Supervisor : PelrebexAtSupervisor
        {
            readonly IPortLayer port;

            public Supervisor(IPortLayer port)
                : base(new PortName("ttyAT"), NORRIRA.Equipment.AT.PortRetainability.AlwaysOpen)
            {
                this.port = port;
            }

            protected override IPortLayer CreatePortLayer(PortName portName)
            {
                return port;
            }
        }

        // The air interface channel as the Pelrebex equipment makes it: its frames are kept where the decoder would
        // get them.
        sealed class AirCapture : AirInterfaceChannel
        {
            readonly Semaphore arrived = new Semaphore(0, int.MaxValue);

            public AirCapture(PelrebexChannelDescriptor descriptor)
                : base(descriptor, new PelrebexSettings(), new GenericPelrebex())
            {
            }

            public List<byte[]> Frames { get; } = new List<byte[]>();

            public List<ProducerIdentity> Producers { get; } = new List<ProducerIdentity>();

            public ChannelState CurrentState => ChannelState;

            public void RunActivate() { OnActivate(Context()); }

            public bool WaitFor(Func<byte[], bool> condition)
            {
                while (true)
                {
                    lock (Frames) if (Frames.Any(condition)) return true;
                    if (!arrived.WaitOne(20000)) return false;
                }
            }

            protected override void Write(Frame data)
            {
                UpdateFrame(data);
                lock (Frames)
                {
                    Frames.Add(((DataFrame)data).Data.ToArray());
                    Producers.Add(data.ProducerIdentity);
                }
                arrived.Release();
            }
        }

        // --- Common ---------------------------------------------------------------------------------------------

        // A device on a port: it keeps each line it is sent and answers it, on a thread of its own as a port's reader is.
        abstract class FakePort : IPortLayer
        {
            readonly StringBuilder pending = new StringBuilder();

            public List<string> Lines { get; } = new List<string>();

            public int Capacity { get; set; }

            public string Name { get; set; } = "Fake";

            public event EventHandler<DataReceivedEventArgs> DataReceived;

            public event EventHandler<ErrorReceivedEventArgs> ErrorReceived;

            protected abstract string Answer(string line);

            public bool Write(byte[] buffer, int offset, int count)
            {
                pending.Append(Encoding.ASCII.GetString(buffer, offset, count));
                string text = pending.ToString();
                int end;
                while ((end = text.IndexOfAny(new[] { '\r', '\n' })) >= 0)
                {
                    int next = end + 1;
                    while (next < text.Length && (text[next] == '\n' || text[next] == '\r')) next++;
                    string line = text.Substring(0, next);
                    text = text.Substring(next);
                    lock (Lines) Lines.Add(line);
                    string answer = Answer(line.TrimEnd('\r', '\n'));
                    if (answer != null)
                    {
                        new Thread(() => DataReceived?.Invoke(this, DataReceivedEventArgs.Create(Encoding.ASCII.GetBytes(answer)))) { IsBackground = true }.Start();
                    }
                }
                pending.Clear().Append(text);
                return true;
            }

            public bool Write(string text)
            {
                return Write(Encoding.ASCII.GetBytes(text), 0, text.Length);
            }

            public bool Open() { return true; }

            public void Close() { }

            public void StartRead() { }

            public void StopRead() { }

            public void DiscardInBuffer() { }

            public void DiscardOutBuffer() { }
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
    }
}
