using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Core.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Frames.Melvovo.Commands;
using NORRIRA.Equipment.Frames.Melvovo.Enums;
using NORRIRA.Equipment.Melvovo;
using NORRIRA.Equipment.Melvovo.Settings;
using Xunit;

namespace Program.Tests
{
    // 178 NORRIRA.Equipment.Melvovo: the Melvovo LTE modem driver. The equipment loader finds its detector, which
    // describes the modem's channels; its diagnostic channel connects through the Melvovo API wrapper (282) to the
    // modem's daemon, runs the commands its settings enable in the driver's command groups and hands on the frames
    // (099) read from what the device answers. The daemon is a stand-in on a TCP port of this machine that speaks the
    // device control client stand-in's (stubs/sqndcc) request/answer form.
    [Collection("EquipmentDetectors")]
    public class MelvovoEquipmentTests
    {
        [Fact]
        public void DetectorFoundAsEquipmentDescribesTheModemsDiagnosticAndNdisChannels()
        {
            var loader = new AssemblyLoader<AutoDetector, EquipmentAssemblyTypeAttribute>();
            Assert.True(loader.Load(Path.GetDirectoryName(typeof(MelvovoDetector).Assembly.Location), SearchOption.TopDirectoryOnly,
                AssemblyFileType.Dll, "NORRIRA.Equipment.Melvovo", null, false));
            Assert.Contains(typeof(MelvovoDetector).FullName, loader.Types.Select(type => type.FullName));

            var device = new DeviceInformation { DeviceId = "USB\\MELVOVO" };
            device.Channels.Add(new DeviceChannelInformation { ChannelCategory = MelvovoDetector.ChannelTypeEthernetInterface, FriendlyName = new FriendlyName("Melvovo LTE adapter") });
            using (var detector = new MelvovoDetector(null))
            using (var done = new ManualResetEvent(false))
            {
                DetectionInformation information = null;
                detector.StartDetection(device, info => { if (Interlocked.CompareExchange(ref information, info, null) == null) done.Set(); });
                Assert.True(done.WaitOne(30000));

                var descriptor = Assert.IsType<MelvovoDescriptor>(information.EquipmentDescriptor);
                Assert.Equal(typeof(Melvovo), descriptor.ProviderInstanceType);
                Assert.IsType<MelvovoDiagnosticChannelDescriptor>(descriptor.GetChannelDescriptors(ChannelCategory.AT).Single());
                Assert.Single(descriptor.GetChannelDescriptors(ChannelCategory.Diagnostic));
                var data = Assert.IsType<DataChannelDescriptor>(descriptor.GetChannelDescriptors(ChannelCategory.Data).Single());
                Assert.Equal(NetworkConnectType.Ndis, data.NetworkConnectType);
                Assert.Equal("Melvovo LTE adapter", data.FriendlyName.ToString());
            }
        }

        [Fact]
        public void DiagnosticChannelRunsTheEnabledCommandOnTheDaemonsDeviceAndHandsOnItsParsedAnswer()
        {
            using (var daemon = new Daemon())
            using (var channel = new CaptureChannel(daemon.Port, s => s.CommandSettings.NetworkStatus = true))
            {
                channel.Activate();
                Assert.Equal(ChannelState.Activated, channel.State);

                var status = Assert.IsType<NetworkStatusFrame>(channel.WaitFor(frame => frame is NetworkStatusFrame));
                Assert.Equal(MmUeState.MmUeNotRegistered, status.MmUeState);
                Assert.True(daemon.RadioOn);
                // The device is asked for, its radio switched on and read back; the command loop asks for NetworkStatus.
                Assert.Equal(new[] { 1, 3, 4 }, daemon.Requests.Where(r => r.Operation != 7).Take(3).Select(r => r.Operation));
                Assert.All(daemon.Requests.Where(r => r.Operation == 7), r => Assert.Equal(0x80000, r.Argument));

                channel.Deactivate();
                Assert.False(daemon.RadioOn);
                Assert.Contains(daemon.Requests, r => r.Operation == 2);
            }
        }

        [Fact]
        public void NdisConnectAndDisconnectSwitchTheDevicesRadio()
        {
            using (var daemon = new Daemon())
            using (var channel = new CaptureChannel(daemon.Port, s => { }))
            using (var executer = new RadioExecuter(channel.GetApiWrapper()))
            {
                channel.Activate();
                Assert.True(daemon.RadioOn);

                Assert.Equal(ConnectMethod.AlreadyConnected, executer.Connect().MethodUsed);
                Assert.False(executer.Disconnect().IsAlreadyDisconnected);
                Assert.False(daemon.RadioOn);
                Assert.True(executer.Disconnect().IsAlreadyDisconnected);
                Assert.Equal(ConnectMethod.ConnectedNowByUs, executer.Connect().MethodUsed);
                Assert.True(daemon.RadioOn);
                channel.Deactivate();
            }
        }

        // The driver's NDIS network connect executer, as the Melvovo equipment gives its data factory, on the
        // diagnostic channel's API wrapper.
        sealed class RadioExecuter : NORRIRA.Equipment.Melvovo.Executors.NetworkConnectionExecuter
        {
            public RadioExecuter(ApiWrapper apiWrapper)
                : base(NORRIRA.IdentityRepository.Identity.NewIdentity(), new DataServiceMediator(), "Melvovo LTE adapter")
            {
                SetApiWrapper(apiWrapper);
            }

            public ConnectResult Connect() { return NdisConnect(null); }

            public DisconnectResult Disconnect() { return NdisDisconnect(null); }
        }

        [Fact]
        public void WithoutTheDaemonTheDiagnosticChannelDoesNotActivate()
        {
            int port;
            using (var daemon = new Daemon())
            {
                port = daemon.Port;
            }
            using (var channel = new CaptureChannel(port, s => s.CommandSettings.NetworkStatus = true))
            {
                channel.Activate();
                Assert.NotEqual(ChannelState.Activated, channel.State);
                Assert.DoesNotContain(channel.Frames, frame => frame is NetworkStatusFrame);
            }
        }

        // The diagnostic channel as the Melvovo equipment makes it for its AT channel descriptor, with its settings
        // pointing at the daemon on this machine; the frames it writes are those it hands on.
        sealed class CaptureChannel : MelvovoDiagnosticChannel
        {
            readonly Semaphore arrived = new Semaphore(0, int.MaxValue);

            public CaptureChannel(int daemonPort, Action<MelvovoSettings> enable)
                : base(Descriptor(), Settings(daemonPort, enable), out Func<ApiWrapper> _)
            {
            }

            static MelvovoDiagnosticChannelDescriptor Descriptor()
            {
                return (MelvovoDiagnosticChannelDescriptor)Activator.CreateInstance(typeof(MelvovoDiagnosticChannelDescriptor), true);
            }

            static MelvovoSettings Settings(int daemonPort, Action<MelvovoSettings> enable)
            {
                var settings = new MelvovoSettings();
                settings.DaemonAddress = new NetworkAddress(IPAddress.Loopback);
                settings.DaemonPort = new IPPort(daemonPort);
                enable(settings);
                return settings;
            }

            public List<Frame> Frames { get; } = new List<Frame>();

            public ChannelState State { get { return ChannelState; } }

            // What the framework does when the channel's thread starts and the channel is activated or deactivated.
            public void Activate()
            {
                OnStartThread();
                OnActivate(null);
            }

            public void Deactivate()
            {
                OnDeactivate(null);
            }

            public Frame WaitFor(Func<Frame, bool> condition)
            {
                while (true)
                {
                    lock (Frames)
                    {
                        var found = Frames.FirstOrDefault(condition);
                        if (found != null) return found;
                    }
                    if (!arrived.WaitOne(20000)) return null;
                }
            }

            protected override void Write(Frame data)
            {
                lock (Frames) Frames.Add(data);
                arrived.Release();
            }
        }

        // A Melvovo daemon with one device (handle 7) on a port of this machine. A request is an operation byte, the
        // device handle and an argument (int32 each); the answer a status (0 good), a value and the length of the bytes
        // that follow. It keeps the radio state, and answers the NetworkStatus command (0x80000) with the record of the
        // device's network status: version 1.0, MM state "not registered" (1); other commands it refuses (status -2).
        sealed class Daemon : IDisposable
        {
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            readonly List<Request> requests = new List<Request>();
            volatile bool radioOn;

            public struct Request { public int Operation; public int Device; public int Argument; }

            public int Port { get; }

            public bool RadioOn { get { return radioOn; } }

            public List<Request> Requests { get { lock (requests) return requests.ToList(); } }

            public Daemon()
            {
                listener.Start();
                Port = ((IPEndPoint)listener.LocalEndpoint).Port;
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
                        var head = new byte[9];
                        while (Read(stream, head))
                        {
                            var request = new Request { Operation = head[0], Device = BitConverter.ToInt32(head, 1), Argument = BitConverter.ToInt32(head, 5) };
                            lock (requests) requests.Add(request);
                            int status = 0, value = 0;
                            var data = new byte[0];
                            switch (request.Operation)
                            {
                                case 1: value = 7; break;
                                case 3: radioOn = request.Argument != 0; break;
                                case 4: value = radioOn ? 1 : 0; break;
                                case 7:
                                    if (request.Argument == 0x80000) data = new byte[] { 1, 0 }.Concat(BitConverter.GetBytes(1)).ToArray();
                                    else status = -2;
                                    break;
                            }
                            if (request.Operation != 1 && request.Device != 7) status = -3;
                            var answer = BitConverter.GetBytes(status).Concat(BitConverter.GetBytes(value)).Concat(BitConverter.GetBytes(data.Length)).Concat(data).ToArray();
                            stream.Write(answer, 0, answer.Length);
                        }
                    }
                    catch (IOException) { }
                }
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
