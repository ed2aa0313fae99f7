using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Ccr.Core;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.DRT;
using NORRIRA.Equipment.DRT.API;
using NORRIRA.Equipment.DRT.API.Adapter;
using NORRIRA.Equipment.DRT.Services;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;
using Xunit;

namespace Program.Tests
{
    // 213 NORRIRA.Equipment.DRT: the DRT scanner driver over the DRT API (333), whose native side is the stand-in
    // stubs/drt4300api (no scanner answers). A scan channel offers the scans its unit reports; a scan's frames reach the
    // channel with the DRT header the DRT decoder reads (direction, protocol, then the unit's message id).
    public class DrtEquipmentTests
    {
        // What a WiMAX unit reports it can do: an RSSI scan in one band, named as the DRT API names it.
        static AvailableSettings WimaxUnit()
        {
            return new AvailableSettings
            {
                CurrentProtocol = "WiMAX",
                CurrentProtocolType = Protocol.Wimax,
                AvailableRSSIBandwidths = new[] { "5MHz" },
                AvailableProtocolSettings = new[]
                {
                    new ProtocolSetting
                    {
                        ProtocolName = "WiMAX",
                        ProtocolType = Protocol.Wimax,
                        AvailableTasks = new[] { "Scan RSSI" },
                        AvailableBands = new[] { new NORRIRA.Equipment.DRT.API.Adapter.Band { BandName = "2300-1.A (8.75MHz)", Channels = new NORRIRA.Equipment.DRT.API.Adapter.Channel[0] } },
                    },
                },
            };
        }

        [Fact]
        public void DrtDriverIsLoadedAsEquipmentAndWithoutAUnitItsScanGivesItsOwnError()
        {
            var loader = new AssemblyLoader<PeriodicDetector, EquipmentAssemblyTypeAttribute>();
            Assert.True(loader.Load(Path.GetDirectoryName(typeof(DRTDetector).Assembly.Location), SearchOption.TopDirectoryOnly,
                AssemblyFileType.Dll, "NORRIRA.Equipment.DRT", null, false));
            Assert.Contains(typeof(DRTDetector).FullName, loader.Types.Select(type => type.FullName));

            using (var api = new ZALDAZO())
            {
                Assert.Null(api.ConnectToUnit("localhost"));
                using (var channel = new CaptureChannel(WimaxUnit(), api.DRTTaskManager))
                {
                    var executer = (RssiScanExecuter)channel.CreateServices().Executers.Single();
                    var error = Assert.Throws<ServiceExecutionException>(() => executer.Start(Session(executer, CancellationToken.None)));
                    Assert.Equal("The DRT scanner could not start the RSSI scan.", error.Message);
                }
            }
        }

        [Fact]
        public void RssiScanStartsOnTheUnitAndHandsTheFramesItReceivesToItsChannelWithTheDrtHeader()
        {
            var unit = new Unit();
            using (var channel = new CaptureChannel(WimaxUnit(), unit))
            using (var cancel = new CancellationTokenSource())
            {
                var services = channel.CreateServices();
                Assert.Equal(ServiceIdentity.RssiScan, services.Services.Single());
                var executer = (RssiScanExecuter)services.Executers.Single();

                var run = System.Threading.Tasks.Task.Run(() => executer.Start(Session(executer, cancel.Token)));
                Assert.True(channel.WaitFor(1));
                // A scan result as the unit sends it: room for the header, message id 0x0125, two bytes of data.
                unit.Task.Receive(new byte[] { 0xFF, 0xFF, 0x25, 0x01, 0x0A, 0x0B });
                Assert.True(channel.WaitFor(2));
                cancel.Cancel();
                Assert.ThrowsAny<Exception>(() => run.Wait(20000));
                Assert.True(channel.WaitFor(3));

                // Start RSSI scan (263) and stop RSSI scan (261), sent to the receiver (1), of task 7, WiMAX (4).
                Assert.Equal(new byte[] { 0x10, 4, 7, 1, 7, 0 }, channel.Frames[0].Take(6));
                Assert.Equal(new byte[] { 0x00, 4, 0x25, 0x01, 0x0A, 0x0B }, channel.Frames[1]);
                Assert.Equal(new byte[] { 0x10, 4, 5, 1, 7, 0 }, channel.Frames[2]);
            }
        }

        static SessionContext<RssiScanSettings> Session(RssiScanExecuter executer, CancellationToken token)
        {
            RssiScanSettings settings = executer.CreateSettings();
            settings.Technologies = executer.Technologies;
            settings.BandDescriptors.SelectAll();
            settings.BandChannelDescriptors.Select(settings.BandChannelDescriptors[0].Item);
            return new SessionContext<RssiScanSettings>(settings, token, p => { }, new NORRIRA.Core.Timers.SharedTimer(new NORRIRA.Core.Timers.Timer()));
        }

        // A connected unit: its RSSI task starts and stops, and hands on the frames the test gives it.
        sealed class Unit : NORRIRA.Equipment.DRT.API.WiMAX.DRTTaskManager, NORRIRA.Equipment.DRT.IDRTTaskManager
        {
            public ScannerTask Task { get; } = new ScannerTask();
            public IDRTTask NewTask(short taskType) { return taskType == (short)TaskType.RSSIScan ? Task : null; }
            public void RequestSettings(IDRTUnit unit, Handler<AvailableSettings> settingsHandler, int timeout, Handler<Exception> errorHandler, int retries) { }
            public byte[] GetChassisInformation() { return null; }
            public byte[] GetGpsInformation() { return null; }
        }

        sealed class ScannerTask : DRTTaskRssiScan
        {
            bool running;
            public override short GetTaskId() { return 7; }
            public override bool Start() { return running = true; }
            public override bool Stop() { running = false; return true; }
            public override bool IsRunning() { return running; }
            public void Receive(byte[] frame) { raise_OnRssiDataCallback(frame); }
        }

        sealed class CaptureChannel : DRTScanChannel
        {
            readonly Semaphore arrived = new Semaphore(0, int.MaxValue);

            public CaptureChannel(AvailableSettings capabilities, NORRIRA.Equipment.DRT.IDRTTaskManager taskManager)
                : base(new DRTScanChannelDescriptor { ScannerCapabilities = capabilities }, taskManager, new EquipmentSettings(), null)
            {
            }

            public List<byte[]> Frames { get; } = new List<byte[]>();

            // What the framework does when the channel is made: the channel registers its executers and services.
            public Registered CreateServices()
            {
                var registered = new Registered();
                OnCreateService(registered);
                return registered;
            }

            public bool WaitFor(int count)
            {
                while (true)
                {
                    lock (Frames) if (Frames.Count >= count) return true;
                    if (!arrived.WaitOne(20000)) return false;
                }
            }

            protected override void Write(Frame data)
            {
                lock (Frames) Frames.Add(((DataFrame)data).Data.ToArray());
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
