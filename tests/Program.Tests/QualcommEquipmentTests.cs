using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Microsoft.Practices.Unity;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Reflection;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.ADB;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm;
using NORRIRA.Equipment.Qualcomm.Additions;
using NORRIRA.Equipment.Qualcomm.AT;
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
    // Its AT handlers command the phone's AT port, the stand-in port layer of PhoneEquipmentTests.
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

        [Fact]
        public void CdmaDialSendsTheDialPrefixFollowedByTheNumber()
        {
            var port = new PhoneEquipmentTests.Modem { { "ATD*9812345", "" } };
            using (var handler = new QualcommAtHandler(port))
            using (var answered = new ManualResetEvent(false))
            {
                handler.DialCdma("12345", response => answered.Set());
                Assert.True(answered.WaitOne(15000));
                Assert.Equal(new[] { "ATD*9812345\r" }, port.Commands);
            }
        }

        [Fact]
        public void GalvorioSupportedBandsAreThoseOfTheBandMaskTheModemLists()
        {
            var port = new PhoneEquipmentTests.Modem { { "AT^SYSCFGEX=?", "^SYSCFGEX,(400080),(4)" } };
            using (var handler = new GalvorioAtHandler(port))
            {
                Assert.Equal(new NORRIRA.Business.Band[] { Gsm.Band1800, Wcdma.BandI, Lte.Band3 }, handler.GetSupportedBands());
            }
        }

        [Fact]
        public void SierraBandSetReadsTheBandTable()
        {
            var port = new PhoneEquipmentTests.Modem { { "AT!BAND=?", "00, All bands" }, { "AT!BAND=", "" } };
            using (var handler = new SierraAtHandler(port))
            {
                Assert.True(handler.SetBand(new[] { Wcdma.BandI.Descriptor }));
            }
        }

        [Fact]
        public void TortaviaCurrentAndSupportedRatAreTheOnesTheZsntReplyNames()
        {
            var port = new PhoneEquipmentTests.Modem { { "AT+ZSNT?", "+ZSNT: 0,1000" } };
            using (var handler = new TortaviaAtHandler(port))
            {
                Assert.Equal(TortaviaAtHandler.Rat.GsmOnly, handler.GetCurrentRat());
                Assert.Equal(TortaviaAtHandler.Rat.GsmOnly, handler.GetSupportedRats());
            }
        }

        [Fact]
        public void AirplaneModeIsSwitchedOffOnTheAndroidPhone()
        {
            // The adb stand-in (stubs/adb) as EquipmentAdbTests runs it, with its phone's state in a folder of this test.
            string tool = Path.Combine(FileLocator.Instance.ApplicationPath, "adb.exe");
            if (!File.Exists(tool))
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "adb.exe"), tool);
            }

            string path = Environment.GetEnvironmentVariable("PATH") ?? string.Empty;
            if (!path.Split(Path.PathSeparator).Contains(FileLocator.Instance.ApplicationPath))
            {
                Environment.SetEnvironmentVariable("PATH", FileLocator.Instance.ApplicationPath + Path.PathSeparator + path);
            }

            string home = Path.Combine(Path.GetTempPath(), "QualcommAdb-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            try
            {
                string phone = Path.Combine(home, "phone-emulator-5554.txt");
                File.WriteAllText(phone, "airplane_mode_on=1");
                var adb = new AdbWrapper { AdbProcessFactory = new StubAdbProcesses(home) };

                Assert.True(new AirPlaneModeControlAddition("emulator-5554", adb).SwitchAirPlaneModeOff());
                Assert.Contains("airplane_mode_on=0", File.ReadAllLines(phone));
            }
            finally
            {
                Directory.Delete(home, true);
            }
        }

        [Fact]
        public void SierraBandLockSendsTheBandsLockedWhileEarlierBandsAreBeingSent()
        {
            var port = new PhoneEquipmentTests.Modem
            {
                { "AT!ENTERCND=\"A710\"", "" }, { "AT!BAND", "" }, { "AT!BAND=FF80 80,0", "" }, { "AT!BAND=FF80 400000,0", "" }
            };
            port.Holds = command => command == "AT!BAND=FF80 80,0";;
            var bandLock = new BandLockSierraExtendedAddition { AtSupervisor = new QualcommAtSupervisor(port), Tracer = new TracerWithContext(TraceCategory.Equipment, () => "Sierra") };

            Assert.True(bandLock.Lock(Gsm.TechnologyDescriptor, new[] { Gsm.Band1800.Descriptor }));
            port.WaitFor(command => command == "AT!BAND=FF80 80,0");
            // A band locked while the phone is still answering the first definition.
            Assert.True(bandLock.Lock(Wcdma.TechnologyDescriptor, new[] { Wcdma.BandI.Descriptor }));
            port.Released.Set();

            Assert.Equal("AT!BAND=FF80 400000,0", port.WaitFor(command => command.StartsWith("AT!BAND=") && command != "AT!BAND=FF80 80,0"));
        }

        [Fact]
        public void GalvorioRatLocksAskThePhoneAgainUntilItListsItsRats()
        {
            var port = new PhoneEquipmentTests.Modem { { "AT^SYSCFGEX=\"01\"\"\"", "" } };
            // Each with the tracer that the channel gives its modules.
            var legacy = new RatLockGalvorioAdditionLegacy { AtSupervisor = new QualcommAtSupervisor(port), Tracer = new TracerWithContext(TraceCategory.Equipment, () => "Galvorio") };
            var ratLock = new RatLockGalvorioAddition { AtSupervisor = new QualcommAtSupervisor(port), Tracer = new TracerWithContext(TraceCategory.Equipment, () => "Galvorio") };

            // The phone lists no RATs yet.
            Assert.Empty(legacy.Capabilities);
            Assert.False(ratLock.Lock(new[] { Gsm.TechnologyDescriptor }));

            port.Add("AT^SYSCFGEX=?", "^SYSCFGEX,(01,02)");
            Assert.True(ratLock.Lock(new[] { Gsm.TechnologyDescriptor }));
        }

        [Fact]
        public void PsAttachAndDetachFailWhenTheModemCannotSendTheRequest()
        {
            var frames = new List<Frame>();
            Assert.Throws<ServiceExecutionException>(() => NORRIRA.Equipment.Qualcomm.DataExecuters.ApiPsAttachDetachExecuterBaseVersion2<NORRIRA.Services.Settings.PSAttachSettings>
                .AttachDetach(AcuPesqEquipmentTests.Context(new NORRIRA.Services.Settings.PSAttachSettings()), frames.Add, new UnsentApi(), true));
            Assert.IsType<NORRIRA.Equipment.Frames.Data.PSAttachErrorFrame>(Assert.Single(frames));
            Assert.Throws<ServiceExecutionException>(() => NORRIRA.Equipment.Qualcomm.DataExecuters.ApiPsAttachDetachExecuterBase<NORRIRA.Services.Settings.PSDetachSettings>
                .AttachDetach(AcuPesqEquipmentTests.Context(new NORRIRA.Services.Settings.PSDetachSettings()), null, new UnsentApi(), false));
        }

        [Fact]
        public void PsAttachCanStartWhileNoNetworkConnectionIsUp()
        {
            var mediator = new NORRIRA.Equipment.Data.DataServiceMediator();
            new NORRIRA.Equipment.Data.NetworkConnectExecuter(Identity.NewIdentity(), mediator);
            var executer = new NORRIRA.Equipment.Qualcomm.DataExecuters.ApiPsAttachExecuterVersion2(Identity.NewIdentity(), mediator, new UnsentApi());
            Assert.True(executer.CanStart(new NORRIRA.Services.Settings.PSAttachSettings()).IsValid);
        }

        [Fact]
        public void AtAnswerFailsWhenThePhoneDoesNotAnswerTheCommand()
        {
            var port = new PhoneEquipmentTests.Modem { Holds = command => true };
            using (var supervisor = new QualcommAtSupervisor(port))
            using (var session = new NORRIRA.Equipment.Qualcomm.Executers.AnswerATSession(AcuPesqEquipmentTests.Context(new NORRIRA.Services.SettingsModel.AnswerSettingsParameters()),
                new QualcommEquipmentMonitor(null, null), new NORRIRA.Core.Synchronization.Synchronizer("Answer"), supervisor, TimeSpan.FromSeconds(1)))
            {
                Assert.False((bool)typeof(NORRIRA.Equipment.Qualcomm.Executers.AnswerATSession).GetMethod("OnAnswer", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(session, null));
            }
            port.Released.Set();
        }

        [Fact]
        public void BandLockReportsWhatThePhoneAnswers()
        {
            AssertSetReportsThePhonesAnswer(() => new BandLockSonyAddition(true),
                bandLock => bandLock.Lock(Lte.TechnologyDescriptor, new[] { Lte.Band3.Descriptor }));
            // A GSM lock that the phone rejects after an LTE lock that it took.
            using (var bandLock = new BandLockSonyAddition(true))
            using (var modem = new SonyModem(bandLock, true) { Answer = new byte[] { 0 } })
            {
                Assert.True(bandLock.Lock(Lte.TechnologyDescriptor, new[] { Lte.Band3.Descriptor }));
                modem.Answer = new byte[] { 1 };
                Assert.False(bandLock.Lock(Gsm.TechnologyDescriptor, new[] { Gsm.Band1800.Descriptor }));
            }
        }

        [Fact]
        public void BlerTargetSetReportsWhatThePhoneAnswers()
        {
            AssertSetReportsThePhonesAnswer(() => new BlerTargetControlSonyAddition(),
                bler => bler.SetBlerTarget(new NORRIRA.Domain.Addition.BlerTargetValue(-10)));
        }

        [Fact]
        public void CellBarredSetReportsWhatThePhoneAnswers()
        {
            AssertSetReportsThePhonesAnswer(() => new CellBarredSonyAddition(),
                cellBarred => cellBarred.SetCellBar(Wcdma.TechnologyDescriptor, NORRIRA.Domain.Addition.CellBarredOption.AlwaysBarred));
        }

        [Fact]
        public void CellLockReportsWhatThePhoneAnswers()
        {
            AssertSetReportsThePhonesAnswer(() => new CellLockArcAddition(), cellLock => cellLock.Lock(new[]
            {
                new NORRIRA.Domain.Addition.LockInformation(NORRIRA.Domain.Addition.CellSelectionType.None, Gsm.TechnologyDescriptor, null, null)
            }));
        }

        [Fact]
        public void PlmnLockOfAPlmnThatCannotBeSentFails()
        {
            // Five digits (a PLMN is sent as six), set on the addition's own thread (here it has no synchronizer).
            using (var plmn = new PlmnControlArcAddition())
            using (new SonyModem(plmn, false))
            {
                Assert.False(plmn.SetPlmnLock("24001"));
            }
        }

        [Fact]
        public void SpeechCodecsSupportedAreThoseThePhoneLists()
        {
            using (var speechCodec = new SpeechCodecControlArcAddition())
            // The result, then the default, current and supported codec lists (a count, then the codecs).
            using (new SonyModem(speechCodec, true) { Answer = new byte[] { 0, 1, 1, 1, 1, 2, 1, 2 } })
            {
                Assert.Equal(new byte[] { 1, 2 }, speechCodec.SpeechCodecSupported.Select(codec => (byte)codec));
            }
        }

        // A set as its callers make it, from a thread of their own while the addition runs on its synchronizer: true when
        // the phone takes it, false when the phone rejects it. Then a set made on the addition's own thread (here it has
        // no synchronizer), which reads its result right after the request: true when the phone has answered that it took
        // it, false while no answer has come, even after an earlier set succeeded.
        private static void AssertSetReportsThePhonesAnswer<T>(Func<T> create, Func<T, bool> set) where T : QualcommChannelModule
        {
            using (T addition = create())
            using (var modem = new SonyModem(addition, true) { Answer = new byte[] { 0 } })
            {
                Assert.True(set(addition));
                modem.Answer = new byte[] { 1 };
                Assert.False(set(addition));
            }

            using (T addition = create())
            using (var modem = new SonyModem(addition, false) { Answer = new byte[] { 0 } })
            {
                Assert.True(set(addition));
                modem.Answer = null;
                Assert.False(set(addition));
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

        // The adb tool's processes, each with the stand-in's phone kept in the given folder.
        private sealed class StubAdbProcesses : IAdbProcessFactory
        {
            private readonly string home;

            public StubAdbProcesses(string home)
            {
                this.home = home;
            }

            public IAdbProcess CreateAdbProcess()
            {
                var process = new AdbProcess();
                process.StartInfo.EnvironmentVariables["ADB_STUB_HOME"] = home;
                return process;
            }
        }

        // The modem interface of a phone that takes no request: each send fails.
        private sealed class UnsentApi : NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.IApiWrapper
        {
            public event EventHandler<EventArgs> CallStateChanged { add { } remove { } }
            public bool IsSupported() { return true; }
            public ushort GenerateTransactionId() { return 1; }
            public bool Initialize() { return true; }
            public void Stop() { }
            public bool Send(NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.QmuxSdu sdu) { return false; }
            public bool IsInitialized { get { return true; } }
            public Action<NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.QmuxSdu> FrameLogger { get; set; }
            public FriendlyName FriendlyName { get { return new FriendlyName("Phone"); } }
            public string DeviceIdentity { get { return "Phone"; } }
            public void UsingDataReceivedHandler(EventHandler<NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.QmuxEventArgs> handler, Action action) { action(); }
            public Version GetVersionForService(NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.ServiceType serviceType) { return new Version(1, 0); }
            public NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.ServingSystemInformation ServingSystem { get { return null; } }
            public byte CallId { get { return 0; } }
            public NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService.CallState CallState { get { return default(NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService.CallState); } }
        }

        // The phone's diagnostic port as an addition reaches it (through the monitor it subscribes to and its request
        // sender), with the synchronizer that the equipment gives the addition unless synchronized is false. The phone
        // answers each request, as the channel hands on a response (header 0, 2), with the request's subsystem header
        // (command 75, subsystem 0xFC, the subsystem command) followed by Answer; while Answer is null it does not answer.
        private sealed class SonyModem : IEquipmentMonitor, IDisposable
        {
            private readonly NORRIRA.Core.Synchronization.Synchronizer synchronizer = new NORRIRA.Core.Synchronization.Synchronizer("SonyModem");
            private Action<NORRIRA.DataModel.Message> subscriber;

            public byte[] Answer;

            public SonyModem(QualcommChannelModule addition, bool synchronized)
            {
                if (synchronized)
                {
                    synchronizer.Start();
                    addition.Synchronizer = synchronizer;
                }
                addition.EquipmentMonitor = this;
                addition.SendRequest = request =>
                {
                    Action<NORRIRA.DataModel.Message> answered = subscriber;
                    if (Answer != null && answered != null) answered(Identify(new byte[] { 0, 2 }.Concat(request.ToArray().Take(4)).Concat(Answer).ToArray()));
                };
            }

            public event EventHandler CcStateChanged { add { } remove { } }

            public bool Subscribe(ChannelCategory channelCategory, IList<MessageIdentity> messageList, Action<NORRIRA.DataModel.Message> action) { subscriber = action; return true; }
            public void Unsubscribe(Action<NORRIRA.DataModel.Message> action) { subscriber = null; }
            public void Unsubscribe(ChannelCategory channelCategory, Action<NORRIRA.DataModel.Message> action) { subscriber = null; }
            public bool CanStartService(ServiceIdentity identity) { return true; }
            public bool IsServiceStarted(ServiceIdentity identity) { return false; }
            public CallState CcState { get { return default(CallState); } }
            public NORRIRA.Business.CallDirection ActiveCallDirection { get { return default(NORRIRA.Business.CallDirection); } }
            public ServiceIdentity LastStartedVoiceService { get { return default(ServiceIdentity); } }
            public void Dispose() { synchronizer.Dispose(); }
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
