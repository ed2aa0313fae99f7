using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Ccr.Core;
using NORRIRA.Core.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Quavilor;
using Xunit;

namespace Program.Tests
{
    // 318 NORRIRA.Equipment.Quavilor: the Quavilor phone driver. The equipment loader finds its detector, which opens the
    // phone's C2xx DM interface (the adapter the device's NDIS channel names), stops, resets, starts and stops the phone's
    // output and names the product from the version the start response gives. The phone is a UDP listener on this machine
    // that the C2xx packet driver's stand-in (stubs/c2xx_pkt_hnd) is pointed at.
    [Collection("EquipmentDetectors")]
    public class QuavilorEquipmentTests
    {
        // xunit may run the tests from shadow copies; the native C2xx stand-in is loaded from the build folder first, and
        // Mono's look-up by name then finds it.
        static QuavilorEquipmentTests()
        {
            dlopen(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libc2xx_pkt_hnd.so"), 2 /* RTLD_NOW */);
        }

        [DllImport("libdl.so.2")]
        static extern IntPtr dlopen(string file, int mode);

        [Fact]
        public void QuavilorDetectorIsFoundAsEquipment()
        {
            var loader = new AssemblyLoader<AutoDetector, EquipmentAssemblyTypeAttribute>();
            Assert.True(loader.Load(Path.GetDirectoryName(typeof(QuavilorDetector).Assembly.Location), SearchOption.TopDirectoryOnly,
                AssemblyFileType.Dll, "NORRIRA.Equipment.Quavilor", null, false));
            Assert.Contains(typeof(QuavilorDetector).FullName, loader.Types.Select(type => type.FullName));
        }

        [Fact]
        public void DetectorAsksThePhoneOverItsDmInterfaceAndNamesTheProductItsVersionGives()
        {
            using (var phone = new Phone())
            using (var queue = new DispatcherQueue())
            {
                string device = "127.0.0.1:" + phone.Port;
                Environment.SetEnvironmentVariable("C2XX_PKT_HND_DEVICE", device);
                var information = new DeviceInformation { ProductId = "9C74" };
                information.Channels.Add(new DeviceChannelInformation { ChannelCategory = QuavilorDetector.ChannelTypeEthernetInterface, FriendlyName = new FriendlyName("C2xx stand-in " + device) });
                var descriptor = new QuavilorDescriptor();
                var result = new Port<EquipmentDescriptor>();

                Arbiter.Activate(queue, new IterativeTask(() => new Detector().Update(descriptor, information, result)));
                EquipmentDescriptor detected = null;
                using (var done = new ManualResetEvent(false))
                {
                    Arbiter.Activate(queue, Arbiter.Receive(false, result, d => { detected = d; done.Set(); }));
                    Assert.True(done.WaitOne(30000));
                }

                // Stop, reset, start, stop; the start response's version names the R900, the reset's sender its MAC.
                Assert.Equal(new byte[] { 0x02, 0x04, 0x00, 0x02 }, phone.CommandTypes);
                Assert.Same(descriptor, detected);
                Assert.Equal(NORRIRA.IdentityRepository.Quavilor.R900, descriptor.ModelIdentity);
                Assert.Equal("P738ZYKJ1", descriptor.Revision.Trim('\0', ' '));
                Assert.Equal("00:22:16:0A:0B:0C", descriptor.RecurringIdentity);
            }
        }

        // The detector as the equipment loader makes it, its update step reached as the framework reaches it.
        sealed class Detector : QuavilorDetector
        {
            public Detector() : base(null, null, null) { }

            public IEnumerator<ITask> Update(EquipmentDescriptor descriptor, DeviceInformation information, Port<EquipmentDescriptor> result)
            {
                return OnUpdateEquipmentDescriptor(descriptor, new DeviceData(information, typeof(NORRIRA.Equipment.Quavilor.Quavilor)), result);
            }
        }

        // The phone behind its DM interface: it answers the stop and start requests and keeps the command type of each
        // control message it is sent.
        sealed class Phone : IDisposable
        {
            readonly UdpClient socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
            readonly Thread reader;
            IPEndPoint driver;

            public Phone()
            {
                reader = new Thread(Read) { IsBackground = true };
                reader.Start();
            }

            public int Port { get { return ((IPEndPoint)socket.Client.LocalEndPoint).Port; } }

            public List<byte> CommandTypes { get; } = new List<byte>();

            // An HDLC frame of the DM interface: flag, length (the bytes between the flags), control, the IPC header
            // (length, sequence, ack, main command DM, sub command, command type), the parameters, end flag.
            public static byte[] Hdlc(byte subCommand, byte commandType, byte[] parameters)
            {
                int ipcLength = 7 + parameters.Length;
                var bytes = new List<byte> { 0x7F, (byte)(ipcLength + 3), (byte)((ipcLength + 3) >> 8), 0, (byte)ipcLength, (byte)(ipcLength >> 8), 0, 0xFF, 0xA0, subCommand, commandType };
                bytes.AddRange(parameters);
                bytes.Add(0x7E);
                return bytes.ToArray();
            }

            // Time stamp, RAT, version length, the version (25 bytes), the build date (25), connection type.
            static byte[] StartResponse()
            {
                var body = new byte[57];
                body[5] = 9;
                System.Text.Encoding.ASCII.GetBytes("P738ZYKJ1").CopyTo(body, 6);
                return body;
            }

            public void Send(byte[] hdlc)
            {
                // Behind the C2xx control header (14 bytes, type 0x1502 DM), as the driver's packets come.
                var packet = new byte[14 + hdlc.Length];
                new byte[] { 0x00, 0x22, 0x16, 0x0A, 0x0B, 0x0C }.CopyTo(packet, 6);   // the sender's MAC
                packet[12] = 0x15;
                packet[13] = 0x02;
                Buffer.BlockCopy(hdlc, 0, packet, 14, hdlc.Length);
                socket.Send(packet, packet.Length, driver);
            }

            void Read()
            {
                try
                {
                    while (true)
                    {
                        var from = new IPEndPoint(IPAddress.Any, 0);
                        byte[] packet = socket.Receive(ref from);
                        driver = from;
                        if (packet.Length < 14 + 11 || packet[14 + 9] != 0) continue;
                        byte commandType = packet[14 + 10];
                        lock (CommandTypes) CommandTypes.Add(commandType);
                        if (commandType == 0x02) Send(Hdlc(0, 0x03, new byte[4]));             // stop response
                        else if (commandType == 0x04) Send(Hdlc(0, 0x05, new byte[4]));        // reset response
                        else if (commandType == 0x00) Send(Hdlc(0, 0x01, StartResponse()));   // start response
                    }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }

            public void Dispose()
            {
                socket.Close();
            }
        }
    }
}
