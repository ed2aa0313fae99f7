using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Microsoft.Ccr.Core;
using Microsoft.Practices.Unity;
using NORRIRA.Core;
using NORRIRA.Core.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Datang;
using NORRIRA.Equipment.Datang.AT;
using NORRIRA.Equipment.Datang.Message;
using NORRIRA.Equipment.Datang.Port;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Norvelio.Configuration;
using NORRIRA.Equipment.Norvelio.Port;
using Xunit;
using Data = NORRIRA.Core.Data;

namespace Program.Tests
{
    // 347 NORRIRA.Equipment (Datang): the Datang TD-SCDMA phone driver. The equipment loader finds its detector, whose
    // interface detector starts the phone's logging over its log port, asks for access and reads the phone's product,
    // software and ids out of the reports it answers with (decoded by 181's Datang messages); the product names the
    // model. Its AT handler commands the phone's AT port. The phone is a stand-in log port (a serial port cannot be
    // stood in for under Mono) and a stand-in AT port layer.
    [Collection("EquipmentDetectors")]
    public class DatangEquipmentTests
    {
        [Fact]
        public void DatangDetectorFoundAsEquipmentReadsTheProductAndIdsThePhoneReportsOverItsLogPort()
        {
            var loader = new AssemblyLoader<AutoDetector, EquipmentAssemblyTypeAttribute>();
            Assert.True(loader.Load(Path.GetDirectoryName(typeof(DatangDetector).Assembly.Location), SearchOption.TopDirectoryOnly,
                AssemblyFileType.Dll, "NORRIRA.Equipment", null, false));
            Assert.Contains(typeof(DatangDetector).FullName, loader.Types.Select(type => type.FullName));

            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Datang.Module().InitModule(container);

            using (var detector = new DatangInterfaceDetector(container.Resolve<IMessageIdentificationManager>(), typeof(Handset)))
            using (var queue = new DispatcherQueue())
            using (var done = new ManualResetEvent(false))
            {
                var descriptor = new AirInterfaceDescriptor { PortName = new PortName("COM7") };
                Arbiter.Activate(queue, new IterativeTask(() => RunToEnd(() => detector.Detect(descriptor), done)));
                Assert.True(done.WaitOne(30000));

                Assert.True(detector.Success);
                Assert.Equal("'R1.23'", detector.Revision);
                Assert.Equal("356789012345678", detector.IMEI);
                Assert.Equal("460001234567890", detector.IMSI);
                IProduct product = Products.Instance.Find(detector.Name);
                Assert.Equal(NORRIRA.IdentityRepository.Datang.LC8143, product.Identity);
                Assert.Equal(typeof(DatangEquipment), product.ServiceProviderType);

                // Logging started, access asked for; then released and logging stopped, and the port closed.
                Handset handset = Handset.Last;
                Assert.Equal("COM7", handset.PortName);
                Assert.Equal(new[] { new StartLogging().Request, new UeAccess().Request, new UeRelease().Request, new StopLogging().Request }
                    .Select(request => request.ToArray()), handset.Written);
                Assert.False(handset.Active);
                Assert.True(handset.Disposed);
            }
        }

        [Fact]
        public void AtHandlerTurnsOnCallStatusAndDialsAndAHangUpThePhoneRefusesIsNotExecuted()
        {
            var phone = new Phone { { "ATD12345;;", "" } };
            using (var handler = new DatangAtHandler(phone, null))
            {
                Assert.Equal(new[] { "AT+CRC=1\r", "AT^DSCI=1\r" }, phone.Commands.Take(2));

                Assert.True(Run(action => handler.Dial("12345", action)).Executed);
                Assert.False(Run(handler.HangUp).Executed);
                Assert.Equal(new[] { "ATD12345;;\r", "ATH0\r" }, phone.Commands.Skip(2));
            }
        }

        static ATResponse Run(Action<Action<ATResponse>> command)
        {
            ATResponse response = null;
            using (var answered = new ManualResetEvent(false))
            {
                command(r => { response = r; answered.Set(); });
                Assert.True(answered.WaitOne(15000));
            }
            return response;
        }

        static IEnumerator<ITask> RunToEnd(Func<IEnumerator<ITask>> steps, ManualResetEvent done)
        {
            yield return new IterativeTask(() => steps());
            done.Set();
        }

        // A Datang report as the phone sends it on its log port: its length, frame type, message id, time stamp and the
        // parameters' length (big endian), then the parameters.
        static byte[] Report(uint messageId, params byte[] parameters)
        {
            var bytes = new List<byte> { 0, (byte)(14 + parameters.Length), 0 };
            bytes.AddRange(new[] { (byte)(messageId >> 24), (byte)(messageId >> 16), (byte)(messageId >> 8), (byte)messageId });
            bytes.AddRange(new byte[] { 0, 0, 0x03, 0xE8, 0, (byte)parameters.Length });
            bytes.AddRange(parameters);
            return bytes.ToArray();
        }

        static byte[] Digits(string digits) { return digits.Select(c => (byte)(c - '0')).ToArray(); }

        public sealed class Handset : INorvelioPort, IDisposable
        {
            public static Handset Last;

            public Handset(string portName) { PortName = portName; Last = this; }

            public string PortName { get; }

            public List<byte[]> Written { get; } = new List<byte[]>();

            public bool Active { get; private set; }

            public bool Disposed { get; private set; }

            public event EventHandler<PortDataEventArgs> DataReceived;

            public bool Activate() { return Active = true; }

            public void Deactivate() { Active = false; }

            public void Dispose() { Disposed = true; }

            public void Write(Data message)
            {
                Written.Add(message.ToArray());
                if (!message.ToArray().SequenceEqual(new UeAccess().Request.ToArray()))
                    return;

                // Access confirm (12027): device type, cause 0, features, protocol stack version, then the product:
                // interface version, name and software version. Then the UE ids (basic radio parameters, 12125, IE 84).
                var confirm = new List<byte> { 1, 0, 0, 0 };
                confirm.AddRange(Encoding.ASCII.GetBytes("V1.0.0" + "1.0" + "LC8143 "));
                confirm.AddRange(new byte[] { 0, 5 });
                confirm.AddRange(Encoding.ASCII.GetBytes("R1.23"));
                var ids = new List<byte> { 84, 15 };
                ids.AddRange(Digits("356789012345678"));
                ids.Add(15);
                ids.AddRange(Digits("460001234567890"));
                ids.AddRange(new byte[] { 4, 1, 2, 3, 4, 4, 5, 6, 7, 8 });
                var answers = new[] { Report(12027, confirm.ToArray()), Report(12125, ids.ToArray()) };
                new Thread(() =>
                {
                    foreach (byte[] answer in answers)
                    {
                        var args = new PortDataEventArgs();
                        args.Data = new Data(answer);
                        DataReceived?.Invoke(this, args);
                    }
                }) { IsBackground = true }.Start();
            }
        }

        sealed class Phone : Dictionary<string, string>, IPortLayer
        {
            public List<string> Commands { get; } = new List<string>();

            public int Capacity { get; set; }

            public string Name { get; set; } = "Phone";

            public event EventHandler<DataReceivedEventArgs> DataReceived;

            public event EventHandler<ErrorReceivedEventArgs> ErrorReceived;

            public bool Write(byte[] buffer, int offset, int count)
            {
                string command = Encoding.ASCII.GetString(buffer, offset, count);
                lock (Commands) Commands.Add(command);
                string answer = TryGetValue(command.TrimEnd('\r'), out string body)
                    ? (body.Length > 0 ? "\r\n" + body + "\r\n" : "") + "\r\nOK\r\n"
                    : "\r\nERROR\r\n";
                new Thread(() => DataReceived?.Invoke(this, DataReceivedEventArgs.Create(Encoding.ASCII.GetBytes(answer)))) { IsBackground = true }.Start();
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
