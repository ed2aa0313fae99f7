using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Frames.LANSARO;
using NORRIRA.Equipment.Frames.PCTEL.Request;
using NORRIRA.Equipment.Frames.PCTEL.Response;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.Equipment.PCTEL.ApiDevices;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDataLinks;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelDevices;
using NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;
using Xunit;

namespace Program.Tests
{
    // 257 NORRIRA.Equipment.PCTEL: the PCTEL scanner driver over the PCTEL API (139), whose native side is the stand-in
    // stubs/pctelapi (no scanner answers), and the driver's own simulated MX scanner. The API detector is found as
    // equipment, detects the simulated scanner, and its scan channel connects, runs an RSSI scan and hands the frames it
    // gets (the device information, the request and the scanner's answers) on to be decoded.
    [Collection("EquipmentDetectors")]
    public class PctelLansaroEquipmentTests
    {
        [Fact]
        public void ApiDetectorFindsTheSimulatedScannerWhoseRssiScanHandsItsFramesOn()
        {
            var loader = new AssemblyLoader<AutoDetector, EquipmentAssemblyTypeAttribute>();
            Assert.True(loader.Load(Path.GetDirectoryName(typeof(ApiDetector).Assembly.Location), SearchOption.TopDirectoryOnly,
                AssemblyFileType.Dll, "NORRIRA.Equipment.PCTEL", null, false));
            Assert.Contains(typeof(ApiDetector).FullName, loader.Types.Select(type => type.FullName));

            var device = new DeviceInformation { DeviceId = "PCTEL/0" };
            device.Channels.Add(new DeviceChannelInformation { ChannelCategory = "SimulatedScan", DetectMode = DetectMode.EnableDetection });
            DetectionInformation information = null;
            using (var detector = new ApiDetector(null))
            using (var done = new ManualResetEvent(false))
            {
                // Disposing the detector cancels it, which answers again (with no descriptor): keep the first answer.
                detector.StartDetection(device, info => { if (Interlocked.CompareExchange(ref information, info, null) == null) done.Set(); });
                Assert.True(done.WaitOne(30000));
            }

            var descriptor = Assert.IsType<PctelEquipmentDescriptor>(information.EquipmentDescriptor);
            Assert.Equal(typeof(PctelEquipment), descriptor.ProviderInstanceType);
            Assert.Equal(global::NORRIRA.IdentityRepository.PCTEL.Generic, descriptor.ModelIdentity);
            Assert.Equal(RadioTechnology.Gsm, descriptor.SupportedRadioTechnologies);

            var channelDescriptor = (PctelScanChannelDescriptor)descriptor.GetChannelDescriptors(ChannelCategory.Scan).Single();
            using (var channel = new CaptureChannel(channelDescriptor, descriptor.Device))
            using (var cancel = new CancellationTokenSource())
            {
                channel.Connect();
                Assert.True(channel.WaitFor(frames => frames.OfType<DeviceInformationFrame>().Any()));

                var executer = (RssiScanExecuter)channel.CreateServices().Executers.Single(e => e is RssiScanExecuter);
                var run = System.Threading.Tasks.Task.Run(() => executer.Start(Session(executer, cancel.Token)));
                Assert.True(channel.WaitFor(frames => frames.OfType<RssiChannelResponseFrame>().Count() >= 2));
                cancel.Cancel();
                Assert.ThrowsAny<Exception>(() => run.Wait(20000));

                var request = channel.Frames.OfType<RssiChannelRequestFrame>().Single();
                Assert.True(channel.Frames.IndexOf(request) < channel.Frames.IndexOf(channel.Frames.OfType<RssiChannelResponseFrame>().First()));
            }
        }

        [Fact]
        public void RssiScanOverTheApiWithoutAScannerStopsWithTheApisDeviceNotFound()
        {
            var device = MXDeviceSimulator.Create();
            using (var link = new ScanDataLink(4))
            {
                Assert.True(link.Activate());
                var frames = new List<Frame>();
                var executer = new RssiScanExecuter(Identity.NewIdentity(), link, device, null, frames.Add);

                var error = Assert.Throws<ServiceExecutionException>(() => executer.Start(Session(executer, CancellationToken.None)));
                Assert.Equal("Device not found", error.Message);
                Assert.Empty(frames);
            }
        }

        [Fact]
        public void RssiScanDataWithOneDataBlockReadsItsFields()
        {
            // Header byte and operation code 0x1201, then the body: status 0, loop count 1, output mode 0, scan number 7,
            // event trigger reason, protocol and data mode, five spare bytes, 1 unique channel, 1 data block of length 4,
            // and that block (CRC errors, flags, event trigger parameter).
            byte[] frame = { 0, 0x01, 0x12, 0, 0, 1, 0, 7, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1, 1, 4, 0, 0, 0, 0 };
            var response = new NORRIRA.Equipment.PCTEL.Application.Response.RssiScanDataResponse(frame, frame.Length);

            Assert.Equal(7, response.ScanNumber);
            Assert.Equal(1, response.LoopCount);
            Assert.Equal(1, response.NrOfDataBlocksReturned);
        }

        static SessionContext<RssiScanSettings> Session(RssiScanExecuter executer, CancellationToken token)
        {
            RssiScanSettings settings = executer.CreateSettings();
            settings.Technologies = executer.Technologies;
            settings.BandDescriptors.SelectAll();
            settings.BandChannelDescriptors.Select(settings.BandChannelDescriptors[0].Item);
            return new SessionContext<RssiScanSettings>(settings, token, p => { }, new NORRIRA.Core.Timers.SharedTimer(new NORRIRA.Core.Timers.Timer()));
        }

        // The scan channel as the equipment makes it; the frames it writes are those it hands on to be decoded.
        sealed class CaptureChannel : PctelScanChannel
        {
            readonly Semaphore arrived = new Semaphore(0, int.MaxValue);

            public CaptureChannel(PctelScanChannelDescriptor descriptor, IPctelDevice device)
                : base(descriptor, new EquipmentSettings(), device)
            {
            }

            public List<Frame> Frames { get; } = new List<Frame>();

            // What the framework does when the channel is made and activated.
            public void Connect()
            {
                OnInitialize();
                OnActivate(null);
            }

            public Registered CreateServices()
            {
                var registered = new Registered();
                OnCreateService(registered);
                return registered;
            }

            public bool WaitFor(Func<List<Frame>, bool> condition)
            {
                while (true)
                {
                    lock (Frames) if (condition(Frames)) return true;
                    if (!arrived.WaitOne(20000)) return false;
                }
            }

            protected override void Write(Frame data)
            {
                lock (Frames) Frames.Add(data);
                arrived.Release();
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
    }
}
