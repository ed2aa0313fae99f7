using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using NORRIRA.Core.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Altair;
using NORRIRA.Equipment.Altair.AT;
using NORRIRA.Equipment.Altair.Port;
using NORRIRA.Equipment.Framework;
using Xunit;

namespace Program.Tests
{
    // The phone drivers of the middle layers. 173 NORRIRA.Equipment.Altair: the equipment loader finds its detector,
    // whose AT handler asks the phone for its model and revision and names the product they give; the driver's AT
    // handler sets the phone up for drive test logging; its TCP port takes the log creator's protocol stream. The phone
    // is a stand-in port layer that answers each AT command as a modem does (a serial port cannot be stood in for under
    // Mono: its serial port sets modem lines a pseudo terminal lacks), the log creator a TCP listener on this machine.
    // The equipment loader starts every detector it finds: the tests whose stand-ins those detectors reach run one at a time.
    [Collection("EquipmentDetectors")]
    public class PhoneEquipmentTests
    {
        [Fact]
        public void AltairDetectorFoundAsEquipmentNamesTheProductThePhoneGivesOverAt()
        {
            var loader = new AssemblyLoader<AutoDetector, EquipmentAssemblyTypeAttribute>();
            Assert.True(loader.Load(Path.GetDirectoryName(typeof(AltairDetector).Assembly.Location), SearchOption.TopDirectoryOnly,
                AssemblyFileType.Dll, "NORRIRA.Equipment.Altair", null, false));
            Assert.Contains(typeof(AltairDetector).FullName, loader.Types.Select(type => type.FullName));

            var phone = new Modem { { "AT+CGMM", "DC-E3100" }, { "AT+CGMR", "A1.0.42" } };
            var descriptor = (EquipmentDescriptor)Activator.CreateInstance(typeof(AltairDescriptor), true);
            var device = new DeviceInformation { VendorId = "VID_05C6", ProductId = "PID_9090" };
            using (var handler = new AltairAtHandler(phone, descriptor, device))
            using (var done = new ManualResetEvent(false))
            {
                string model = null;
                handler.QueryAndUpdateEquipmentDescriptor(false, m => { model = m; done.Set(); });
                Assert.True(done.WaitOne(10000));

                Assert.Equal("DC-E3100", model);
                Assert.Equal(NORRIRA.IdentityRepository.Altair.DcE3100, descriptor.ModelIdentity);
                Assert.Equal("A1.0.42", descriptor.Revision);
                Assert.Equal(new[] { "AT+CGMM\r", "AT+CGMR\r" }, phone.Commands);
            }
        }

        [Fact]
        public void AltairAtHandlerSetsDriveTestLoggingAndFailsWhereThePhoneRefuses()
        {
            var phone = new Modem { { "AT%DLOG=1", "" } };
            using (var handler = new AltairAtHandler(phone))
            {
                Assert.True(handler.EnableDriveTestLog(true));
                Assert.False(handler.SetPhoneFunctionality(1));
                Assert.Equal(new[] { "AT%DLOG=1\r", "AT+CFUN=1\r" }, phone.Commands);
            }
        }

        [Fact]
        public void AltairTcpPortHandsOnWhatTheLogCreatorSends()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                var port = new AltairTcpPort(new NORRIRA.Business.NetworkAddress(IPAddress.Loopback), ((IPEndPoint)listener.LocalEndpoint).Port);
                var received = new List<byte>();
                var arrived = new ManualResetEvent(false);
                port.PortData += (sender, e) => { lock (received) received.AddRange(e.Data.Take(e.Count)); if (received.Count >= 4) arrived.Set(); };

                Assert.True(port.Activate());
                using (var client = listener.AcceptTcpClient())
                {
                    client.GetStream().Write(new byte[] { 0x01, 0x02, 0x03, 0x04 }, 0, 4);
                    Assert.True(arrived.WaitOne(10000));
                }
                port.Deactivate();
                Assert.Equal(new byte[] { 0x01, 0x02, 0x03, 0x04 }, received);
                Assert.False(port.IsActivated);
            }
            finally
            {
                listener.Stop();
            }
        }

        // A phone behind a port layer: each command it is written is answered, on a thread of its own as a port's reader
        // does, with the body it knows and OK, or with ERROR; the answer to a command that Holds names is held back until
        // Released is set.
        internal sealed class Modem : Dictionary<string, string>, IPortLayer
        {
            public List<string> Commands { get; } = new List<string>();

            public readonly ManualResetEvent Released = new ManualResetEvent(false);

            public Func<string, bool> Holds = command => false;

            public string WaitFor(Func<string, bool> match)
            {
                for (int i = 0; i < 600; i++)
                {
                    lock (Commands)
                    {
                        string found = Commands.Select(command => command.TrimEnd('\r')).FirstOrDefault(match);
                        if (found != null) return found;
                    }
                    Thread.Sleep(50);
                }
                throw new TimeoutException("AT command");
            }

            public int Capacity { get; set; }

            public string Name { get; set; } = "Modem";

            public event EventHandler<DataReceivedEventArgs> DataReceived;

            public event EventHandler<ErrorReceivedEventArgs> ErrorReceived;

            public bool Write(byte[] buffer, int offset, int count)
            {
                string command = Encoding.ASCII.GetString(buffer, offset, count);
                lock (Commands) Commands.Add(command);
                string answer = TryGetValue(command.TrimEnd('\r'), out string body)
                    ? (body.Length > 0 ? "\r\n" + body + "\r\n" : "") + "\r\nOK\r\n"
                    : "\r\nERROR\r\n";
                new Thread(() =>
                {
                    if (Holds(command.TrimEnd('\r'))) Released.WaitOne();
                    DataReceived?.Invoke(this, DataReceivedEventArgs.Create(Encoding.ASCII.GetBytes(answer)));
                }) { IsBackground = true }.Start();
                return true;
            }

            public bool Write(string text) { return Write(Encoding.ASCII.GetBytes(text), 0, text.Length); }

            public bool Open() { return true; }

            public void Close() { }

            public void StartRead() { }

            public void StopRead() { }

            public void DiscardInBuffer() { }

            public void DiscardOutBuffer() { }
        }
    }
}
