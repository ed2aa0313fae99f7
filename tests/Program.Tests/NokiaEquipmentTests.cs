using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Microsoft.Ccr.Core;
using NORRIRA.Core.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Nokia;
using NORRIRA.Equipment.Nokia.Settings;
using Xunit;
using Frame = NORRIRA.DataModel.Frame;

namespace Program.Tests
{
    // 220 NORRIRA.Equipment.Nokia: the Nokia phone driver. The equipment loader finds its detector, whose AT detector asks
    // the phone who it is (model, subscriber, serial number, own number, revision, model designation) and names the
    // product and standard its answers give; its trace channel sets the phone up over AT, starts the product's trace and
    // cuts the trace port's stream into the driver's trace frames. The phone is a stand-in port layer that answers each AT
    // command as the phone does, its trace port another (a serial port cannot be stood in for under Mono).
    [Collection("EquipmentDetectors")]
    public class NokiaEquipmentTests
    {
        [Fact]
        public void NokiaDetectorFoundAsEquipmentNamesTheProductAndStandardThePhoneGivesOverAt()
        {
            var loader = new AssemblyLoader<AutoDetector, EquipmentAssemblyTypeAttribute>();
            Assert.True(loader.Load(Path.GetDirectoryName(typeof(NokiaDetector).Assembly.Location), SearchOption.TopDirectoryOnly,
                AssemblyFileType.Dll, "NORRIRA.Equipment.Nokia", null, false));
            Assert.Contains(typeof(NokiaDetector).FullName, loader.Types.Select(type => type.FullName));

            var phone = new Phone
            {
                { "ATE0", "" }, { "AT*NTESTSYSTEM=0", "" }, { "ATI2", "Nokia RM-617" }, { "AT+CIMI", "240011234567890" },
                { "AT+CGSN", "356789012345678" }, { "AT+CNUM", "+CNUM: \"Own\",\"+46701234567\",145" }, { "AT+CGMR", "V 21.0.045" },
                { "ATI1", "Nokia\r\nV 21.0.045\r\nRM-617/135" }, { "ATE1", "" },
            };
            using (var detector = new NokiaATDetector(new DeviceInformation(), new PortName()))
            using (var queue = new DispatcherQueue())
            using (var done = new ManualResetEvent(false))
            {
                detector.SetPortLayer(phone);
                Arbiter.Activate(queue, new IterativeTask(() => RunToEnd(detector.PerformDetect, done)));
                Assert.True(done.WaitOne(30000));

                var descriptor = new NokiaDescriptor();
                detector.UpdateEquipmentDescriptor(descriptor);
                Assert.Equal(NORRIRA.IdentityRepository.Nokia.NokiaN96, descriptor.ModelIdentity);
                Assert.Equal(Standard.NorthAmerica, detector.Standard);
                Assert.Equal("V 21.0.045", descriptor.Revision);
                Assert.Equal("356789012345678", descriptor.IMEI.ToString());
                Assert.Equal("240011234567890", descriptor.IMSI.ToString());
                Assert.Equal(new[] { "ATE0\r", "AT*NTESTSYSTEM=0\r", "ATI2\r", "AT+CIMI\r", "AT+CGSN\r", "AT+CNUM\r", "AT+CGMR\r", "ATI1\r", "ATE1\r" },
                    phone.Commands);
            }
        }

        [Fact]
        public void TraceChannelSetsThePhoneUpAndHandsOnTheTraceFramesItReads()
        {
            var phone = new Phone { { "ATE0", "" }, { "AT*NTESTSYSTEM=1", "" } };
            var trace = new TracePort();
            IProduct product = ProductFactory.Create(NORRIRA.IdentityRepository.Nokia.NokiaN96);
            using (var channel = new CaptureChannel(product, new Supervisor(phone), trace))
            {
                channel.Activate();
                Assert.Equal(ChannelState.Activated, channel.State);
                Assert.Equal(new[] { "ATE0\r", "AT*NTESTSYSTEM=1\r" }, phone.Commands.Take(2));
                Assert.Equal(new[] { product.DeactivateTrace, product.ActivateTrace }, trace.Written);

                // A V3 record (entity 5, group 8, trace 0; a time stamp; 4 bytes of data, the length big endian) that
                // arrives in two reads, then the first bytes of the next.
                trace.Send(new byte[] { 5, 8, 0, 1, 0, 0, 1, 0, 0 });
                trace.Send(new byte[] { 4, 0, 3, 0, 10, 5, 8 });
                NokiaProtocolFrame frame = channel.WaitFor<NokiaProtocolFrame>();
                Assert.Equal(new byte[] { 5, 8, 0, 1 }, new[] { frame.Entity.Value, frame.Group.Value, frame.Trace.Value, frame.Format.Value });
                Assert.Equal(new byte[] { 0, 3, 0, 10 }, frame.Payload.Value);
                Assert.Equal(14, frame.Length);

                // The AT commands and the activation are reported behind the driver's header: FF FF FF, then the report.
                var command = channel.WaitFor<NokiaInternalReport>(r => r.Data[3] == (byte)ReportType.ATCommand);
                Assert.Equal("ATE0\r", Encoding.ASCII.GetString(command.Data.ToArray(), 4, command.Length - 4));
                var connect = channel.WaitFor<NokiaInternalReport>(r => r.Data[3] == (byte)ReportType.DeviceConnect);
                Assert.Equal(new byte[] { 0xFF, 0xFF, 0xFF, (byte)ReportType.DeviceConnect }, connect.Data.ToArray());
            }
        }

        static IEnumerator<ITask> RunToEnd(IteratorHandler steps, ManualResetEvent done)
        {
            yield return new IterativeTask(steps);
            done.Set();
        }

        // The trace channel as the equipment makes it for a detected N96, its AT port and trace port the stand-ins; the
        // frames it writes are those it hands on to be decoded.
        sealed class CaptureChannel : NokiaTraceChannel
        {
            readonly List<Frame> frames = new List<Frame>();

            public CaptureChannel(IProduct product, NokiaAtSupervisor supervisor, IPortLayer tracePort)
                : base(new NokiaTraceChannelDescriptor(product.ProducerIdentity) { Product = product }, new NokiaSettings("NokiaTest"), supervisor)
            {
                TracePortLayer = tracePort;
            }

            // What the framework does when the channel's thread starts and the channel is activated.
            public void Activate()
            {
                OnStartThread();
                OnActivate(null);
            }

            public ChannelState State { get { return ChannelState; } }

            public T WaitFor<T>(Func<T, bool> match = null) where T : Frame
            {
                for (int i = 0; i < 200; i++)
                {
                    lock (frames)
                    {
                        T found = frames.OfType<T>().FirstOrDefault(match ?? (f => true));
                        if (found != null) return found;
                    }
                    Thread.Sleep(50);
                }
                throw new TimeoutException(typeof(T).Name);
            }

            protected override void Write(Frame data)
            {
                lock (frames) frames.Add(data);
            }
        }

        // The AT port supervisor over the stand-in phone.
        sealed class Supervisor : NokiaAtSupervisor
        {
            readonly IPortLayer phone;

            public Supervisor(IPortLayer phone)
                : base(new PortName(), PortRetainability.Multiple)
            {
                this.phone = phone;
            }

            protected override IPortLayer CreatePortLayer(PortName portName)
            {
                return phone;
            }
        }

        // The phone's trace port: it keeps what it is written and hands on what the phone sends.
        sealed class TracePort : IPortLayer
        {
            public List<string> Written { get; } = new List<string>();

            public int Capacity { get; set; }

            public string Name { get; set; } = "Trace";

            public event EventHandler<DataReceivedEventArgs> DataReceived;

            public event EventHandler<ErrorReceivedEventArgs> ErrorReceived;

            public void Send(byte[] bytes) { DataReceived?.Invoke(this, DataReceivedEventArgs.Create(bytes)); }

            public bool Write(byte[] buffer, int offset, int count) { Written.Add(Encoding.ASCII.GetString(buffer, offset, count)); return true; }

            public bool Write(string text) { Written.Add(text); return true; }

            public bool Open() { return true; }

            public void Close() { }

            public void StartRead() { }

            public void StopRead() { }

            public void DiscardInBuffer() { }

            public void DiscardOutBuffer() { }
        }

        // A phone behind a port layer: each command it is written is answered, on a thread of its own as a port's reader
        // does, with the body it knows and OK, or with ERROR.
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
