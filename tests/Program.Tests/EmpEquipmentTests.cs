using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using NORRIRA.Core.Reflection;
using NORRIRA.Equipment.EMP;
using NORRIRA.Equipment.EMP.TVP;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.MIVOTO;
using NORRIRA.Equipment.MIVOTO.DebugMux;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;
using NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck;
using NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandReq;
using NORRIRA.IdentityRepository;
using Xunit;
using EmpDebugMux = NORRIRA.Equipment.EMP.DebugMux.DebugMux;

namespace Program.Tests
{
    // 048 NORRIRA.Equipment.MIVOTO: the EMP/MIVOTO phone driver. Its detectors are found as equipment and describe a
    // phone's TVP channel; the driver reaches the phone's TVP channel through the debug multiplexer (the stand-in
    // stubs/NORRIRA.DebugMuxAdapter, a phone on this machine's TCP port), sends it a TVP request and reads its answer.
    [Collection("EquipmentDetectors")]
    public class EmpEquipmentTests
    {
        [Fact]
        public void DetectorIsFoundAndDescribesThePhonesTvpChannel()
        {
            var loader = new AssemblyLoader<AutoDetector, EquipmentAssemblyTypeAttribute>();
            Assert.True(loader.Load(Path.GetDirectoryName(typeof(EMPDetector).Assembly.Location), SearchOption.TopDirectoryOnly,
                AssemblyFileType.Dll, "NORRIRA.Equipment.MIVOTO", null, false));
            Assert.Contains(typeof(EMPDetector).FullName, loader.Types.Select(type => type.FullName));

            var device = new DeviceInformation { DeviceId = "EMP/0" };
            device.Channels.Add(new DeviceChannelInformation { ChannelCategory = "Tvp", DetectMode = DetectMode.EnableDetection });
            DetectionInformation information = null;
            using (var detector = new EMPDetector(null))
            using (var done = new ManualResetEvent(false))
            {
                // Disposing the detector cancels it, which answers again (with no descriptor): keep the first answer.
                detector.StartDetection(device, info => { if (Interlocked.CompareExchange(ref information, info, null) == null) done.Set(); });
                Assert.True(done.WaitOne(30000));
            }

            var descriptor = information.EquipmentDescriptor;
            Assert.Equal(NORRIRA.IdentityRepository.EMP.Generic, descriptor.ModelIdentity);
            Assert.IsType<TvpChannelDescriptor>(descriptor.GetChannelDescriptors(NORRIRA.DataModel.ChannelCategory.DataSource).Single());
        }

        [Fact]
        public void TvpRequestOverTheDebugMuxIsAnsweredAndTheAnswerRead()
        {
            using (var phone = new Phone())
            {
                Environment.SetEnvironmentVariable("NORRIRA_DEBUGMUX_TCP_BASE", (phone.Port - 7).ToString());
                var target = EmpDebugMux.Instance.GetTarget("COM7");
                try
                {
                    var provider = target.GetDataProvider("Tvp");
                    var answer = new List<byte>();
                    var arrived = new AutoResetEvent(false);
                    provider.OnDataAvailable = bytes => { lock (answer) answer.AddRange(bytes); arrived.Set(); };
                    Assert.True(provider.Connect(DataPacketMode.Stream, 1000));

                    var request = new TvpCommandSetProbeModeReq(TvpProbeId.CasMmEventReport, TvpProbeMode.Enable) { SeqNo = 9 };
                    Assert.True(provider.Send(request.Data.ToArray()));

                    Assert.True(arrived.WaitOne(10000));
                    TvpCommandSetProbeModeAck ack;
                    lock (answer) ack = Assert.IsType<TvpCommandSetProbeModeAck>(TvpIoProtocolFactory.Create(answer.ToArray()));
                    Assert.Equal((byte)9, ack.SeqNo);
                    Assert.Equal((ushort)TvpProbeId.CasMmEventReport, ack.ProbeId);
                    Assert.Equal(FunctionReturnStatus.Ok, ack.Result);

                    // What the phone got: a command request (data id 1) of its size, SetProbeMode (1), the sequence
                    // number, the probe and its mode.
                    byte[] got = phone.Request;
                    int header = BitConverter.ToInt32(got, 0);
                    Assert.Equal(1, (header >> 29) & 7);
                    Assert.Equal(got.Length, (header & 0xFFF) | (((header >> 12) & 0x1F) << 12));
                    Assert.Equal(new byte[] { 1, 9 }, got.Skip(4).Take(2));
                    Assert.Equal((ushort)TvpProbeId.CasMmEventReport, BitConverter.ToUInt16(got, 6));
                    Assert.Equal((byte)TvpProbeMode.Enable, got[8]);
                }
                finally
                {
                    EmpDebugMux.Instance.Unadvise("COM7");
                }
            }
        }

        // A TVP inject frame (data id 0, 18 bytes; inject 1, probe 0x10) of two 16-bit elements: its data is its byte size, 4.
        [Fact]
        public void TvpInjectFrameReadsTheBytesOfItsDataByteSize()
        {
            var bytes = new byte[] { 18, 0, 0, 0, 1, 0x10, 0, 4, 0, 0, 0, 1, 2, 0, 0xA1, 0xA2, 0xB1, 0xB2 };

            var inject = Assert.IsType<NORRIRA.Equipment.EMP.TVP.Frames.TvpInject>(TvpIoProtocolFactory.Create(bytes));

            Assert.Equal(new byte[] { 0xA1, 0xA2, 0xB1, 0xB2 }, inject.InjectData);
        }

        // A phone behind the debug multiplexer on this machine's TCP port: asked, it names its TVP channel; it reads one TVP
        // request on that channel and answers it as a TVP command ack: a header (data id 2, CommandAck, and the frame's
        // size), the ack id and sequence number of the request, the probe and a result of 0 (Ok).
        sealed class Phone : IDisposable
        {
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

            public Phone()
            {
                listener.Start();
                new Thread(Serve) { IsBackground = true }.Start();
            }

            public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

            public byte[] Request { get; private set; }

            void Serve()
            {
                try
                {
                    while (true)
                    {
                        var client = listener.AcceptTcpClient();
                        new Thread(() => Answer(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }

            void Answer(TcpClient client)
            {
                using (client)
                using (var stream = client.GetStream())
                {
                    try
                    {
                        var line = new StringBuilder();
                        int c;
                        while ((c = stream.ReadByte()) > 0 && c != '\n') line.Append((char)c);
                        if (line.ToString() == "?")
                        {
                            var channels = Encoding.ASCII.GetBytes("Tvp\n");
                            stream.Write(channels, 0, channels.Length);
                            return;
                        }
                        if (line.ToString() != "Tvp") return;

                        var head = Read(stream, 4);
                        int header = BitConverter.ToInt32(head, 0);
                        int size = (header & 0xFFF) | (((header >> 12) & 0x1F) << 12);
                        Request = head.Concat(Read(stream, size - 4)).ToArray();

                        var body = new byte[] { 1, Request[5], Request[6], Request[7], 0, 0 };
                        int answerHeader = (4 + body.Length) | (2 << 29);
                        var answer = BitConverter.GetBytes(answerHeader).Concat(body).ToArray();
                        stream.Write(answer, 0, answer.Length);
                        Thread.Sleep(2000);
                    }
                    catch (IOException) { }
                }
            }

            static byte[] Read(NetworkStream stream, int count)
            {
                var buffer = new byte[count];
                for (int read = 0, n; read < count; read += n)
                {
                    if ((n = stream.Read(buffer, read, count - read)) == 0) throw new IOException("closed");
                }
                return buffer;
            }

            public void Dispose()
            {
                listener.Stop();
            }
        }
    }
}
