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
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.HiSilicon.Agent;
using NORRIRA.Equipment.HiSilicon.Detector;
using NORRIRA.Equipment.HiSilicon.Frames;
using NORRIRA.Equipment.HiSilicon.Settings;
using NORRIRA.Equipment.HiSilicon.Settings.Balong710;
using NORRIRA.IdentityRepository;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;

namespace Program.Tests
{
    // 244 NORRIRA.Equipment.HiSilicon: the HiSilicon (Balong) phone driver. The equipment loader finds its detector, which
    // finds the phone behind the HiSilicon agent (authorization, the phone's channels, port binding, its name and IMEI);
    // the agent client connects to the agent's four ports (LTE and GU, command and data) and hands the log reports the
    // agent sends on to the channel, which logs them behind the reported-data header for 162's decoder; the log mask's
    // requests go to the agent. The agent is a stand-in on loopback ports.
    [Collection("EquipmentDetectors")]
    public class HiSiliconEquipmentTests
    {
        [Fact]
        public void AgentClientAuthorizesHandsTheReportsOnToTheDecoderAndSendsTheLogMask()
        {
            var listeners = Enumerable.Range(0, 4).Select(i => new TcpListener(IPAddress.Loopback, 0)).ToList();
            listeners.ForEach(listener => listener.Start());
            int[] ports = listeners.Select(listener => ((IPEndPoint)listener.LocalEndpoint).Port).ToArray();
            var reports = new List<byte[]>();
            using (var reported = new ManualResetEvent(false))
            using (var agent = new AgentClient(IPAddress.Loopback, ports[0], ports[1], ports[2], ports[3]))
            {
                agent.DataReceived += frames => { lock (reports) reports.AddRange(frames); reported.Set(); };
                Assert.True(agent.Connect());
                Socket[] sockets = listeners.Select(listener => listener.AcceptSocket()).ToArray();

                // The authorization request (7.10): its operation code, then the client's name.
                byte[] authorization = Read(sockets[0], 2 + 8 + 32 + 512);
                Assert.Equal(new byte[] { 0x9F, 0x9F, 0x30, 0, 0, 0x50 }, authorization.Take(6));
                Assert.Equal("ASCOM", Encoding.ASCII.GetString(authorization, 10, 5));

                // Authorized (result 0): the client asks for the phone's channel information.
                sockets[0].Send(Frame(new byte[] { 0x30, 0, 0, 0x50, 0 }, 12));
                Assert.Equal(new byte[] { 0x9F, 0x9F, 0x60, 0, 0, 0x50 }, Read(sockets[0], 10).Take(6));

                // A Power Headroom Info report (command id 772, frame 7, 1000 ms) on the LTE data port.
                byte[] header = { 0x04, 0x03, 0, 0, 7, 0, 0, 0, 0x00, 0x80, 0, 0, 0, 0, 0, 0, 0, 0 };
                byte[] contents = { 0x04, 0x03, 0, 0, 0xE8, 0x03, 2, 0, 0xFB, 0xFF, 0, 0 };
                sockets[1].Send(Frame(header.Concat(new byte[] { 12, 0 }).Concat(contents).ToArray(), 0));
                Assert.True(reported.WaitOne(10000));

                // Logged as the channel logs it and identified by 162's decoder.
                byte[] logged = new LogFrame(LogFrame.ReportedDataHeader, reports.Single()).Data.ToArray();
                Assert.Equal(new byte[] { 0, 3 }, logged.Take(2));
                var report = Assert.IsType<HiSiliconPowerHeadroomInfo>(Identify(logged));
                Assert.True(report.TryDecodeMessage());
                Assert.Equal(772u, report.CommandId);
                Assert.Equal(-5, report.PowerHeadroom);

                // A log of the log mask switched on (the NAS GUTI UE message): its 7.10 request goes to the LTE command port.
                var ueMessages = new UeMessageSettings { DtCmdIdNasGutiInfoReq = LogState.On };
                Assert.True(agent.SendCommand(ueMessages.Requests.First()));
                Assert.Equal(new byte[] { 0x9F, 0x9F, 0xC6, 0x0B, 0, 0, 5, 2, 8, 0, 1, 0, 0, 0, 0, 0, 0, 0 }, Read(sockets[0], 18));

                agent.Disconnect();
                foreach (Socket socket in sockets) socket.Close();
            }
            listeners.ForEach(listener => listener.Stop());
        }

        [Fact]
        public void DetectorFoundAsEquipmentFindsThePhoneBehindTheAgentAndNamesItsModelAndImei()
        {
            var loader = new AssemblyLoader<PeriodicDetector, EquipmentAssemblyTypeAttribute>();
            Assert.True(loader.Load(Path.GetDirectoryName(typeof(HiSiliconSimulatorDetector).Assembly.Location), SearchOption.TopDirectoryOnly,
                AssemblyFileType.Dll, "NORRIRA.Equipment.HiSilicon", null, false));
            Assert.Contains(typeof(HiSiliconSimulatorDetector).FullName, loader.Types.Select(type => type.FullName));

            var listeners = Enumerable.Range(0, 4).Select(i => new TcpListener(IPAddress.Loopback, 0)).ToList();
            listeners.ForEach(listener => listener.Start());
            int[] ports = listeners.Select(listener => ((IPEndPoint)listener.LocalEndpoint).Port).ToArray();
            // The detector waits half a second for the phone and connects again the next period: each try is answered,
            // also after one that the detector gave up on.
            var agentThread = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        Socket[] sockets = listeners.Select(listener => listener.AcceptSocket()).ToArray();
                        try { Answer(sockets); } catch (Exception) { }
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true };
            agentThread.Start();

            using (var detector = new LoopbackDetector(new AgentClient(IPAddress.Loopback, ports[0], ports[1], ports[2], ports[3])))
            using (var done = new ManualResetEvent(false))
            {
                DetectionInformation information = null;
                detector.StartDetection(new DeviceInformation(), info => { if (Interlocked.CompareExchange(ref information, info, null) == null) done.Set(); });
                Assert.True(done.WaitOne(30000));

                EquipmentDescriptor descriptor = information.EquipmentDescriptor;
                Assert.Equal(typeof(NORRIRA.Equipment.HiSilicon.HiSilicon), descriptor.ProviderInstanceType);
                Assert.Equal(NORRIRA.IdentityRepository.HiSilicon.E5776, descriptor.ModelIdentity);
                Assert.Equal("356789012345678", descriptor.IMEI);
            }
            listeners.ForEach(listener => listener.Stop());
        }

        // The detector with its agent on this machine (the configuration's host names another).
        sealed class LoopbackDetector : HiSiliconSimulatorDetector
        {
            readonly IAgent agent;

            public LoopbackDetector(IAgent agent) : base(null) { this.agent = agent; }

            protected override IAgent Agent { get { return agent; } }
        }

        // The agent's answers to the detector: authorized, then the phone.
        static void Answer(Socket[] sockets)
        {
            Read(sockets[0], 2 + 8 + 32 + 512);
            sockets[0].Send(Frame(new byte[] { 0x30, 0, 0, 0x50, 0 }, 12));
            Read(sockets[0], 10);
            // The phone's channels (16 of 220 bytes; the last holds the AT port 0 and ports 1 to 3 to bind), the
            // connection information (name and IMEI), and the unbinding and binding acknowledgements.
            var channels = new byte[3540];
            channels[0] = 0x60;
            for (int i = 1; i <= 16; i++)
                for (int j = 1; j <= 5; j++)
                    channels[20 + (i - 1) * 220 + j * 32 + 12 * (j - 1)] = (byte)(i == 16 ? Math.Min(j - 1, 3) : 9);
            var connection = new byte[112];
            connection[0] = 0x10;
            Encoding.ASCII.GetBytes("E5776").CopyTo(connection, 24);
            Encoding.ASCII.GetBytes("356789012345678").CopyTo(connection, 56);
            sockets[0].Send(new[] { channels, connection, new byte[] { 0x50, 0, 0, 0, 0 }, new byte[] { 0x40, 0, 0, 0, 0 } }
                .SelectMany(frame => Frame(frame, frame.Length > 20 ? frame.Length - 20 : 0)).ToArray());
        }

        // An agent frame: the delimiter, then the frame (its 20-byte header, padded, gives the contents' length).
        static byte[] Frame(byte[] start, int contentsLength)
        {
            var frame = new byte[Math.Max(start.Length, 20 + contentsLength)];
            Array.Copy(start, frame, start.Length);
            if (contentsLength > 0)
            {
                frame[18] = (byte)contentsLength;
                frame[19] = (byte)(contentsLength >> 8);
            }
            return new byte[] { 0x9F, 0x9F }.Concat(frame).ToArray();
        }

        static byte[] Read(Socket socket, int count)
        {
            var buffer = new byte[count];
            socket.ReceiveTimeout = 10000;
            for (int read = 0; read < count;)
            {
                int n = socket.Receive(buffer, read, count - read, SocketFlags.None);
                Assert.True(n > 0);
                read += n;
            }
            return buffer;
        }

        static Message Identify(byte[] bytes)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(c => c.RegisterType<IdentificationDecoder, HiSiliconMessageIdentificationDecoder>("HiSilicon"), null).InitModule(container);
            Frame frame = NORRIRA.DataModel.Frame.CreateFromBytes(ProducerIdentity.HiSilicon, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.HiSilicon)
                .Select(identifier => identifier.IdentifyMessage(frame)).FirstOrDefault(m => m != null);
        }
    }
}
