using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using PortRetainability = NORRIRA.Equipment.AT.PortRetainability;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.VIA;
using NORRIRA.Equipment.VIA.AT;
using NORRIRA.Equipment.VIA.Messages;
using NORRIRA.Equipment.VIA.Modules.Misc;
using NORRIRA.Equipment.VIA.Port;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;
using Xunit;
using ViaMessages = NORRIRA.Decoder.Messages.VIA;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;

namespace Program.Tests
{
    // 130 NORRIRA.Equipment.VIA: the driver of VIA CDMA phones. The equipment loader finds its detector; its AT handler
    // switches the phone's preferred mode (the SMS sender's step); its channel, activated, sends the phone the ETS
    // commands that turn its spies and traces on through its USB port and logs the commands and the phone's answers as VIA
    // frames, which the VIA decoder (322) reads. The phone is a stand-in: an AT port layer that answers as a modem does,
    // and an ETS USB port layer (the vendor's native USB device) that answers each command with its response.
    [Collection("EquipmentDetectors")]
    public class ViaEquipmentTests
    {
        [Fact]
        public void DetectorFoundAsEquipmentAndAtHandlerSwitchesThePreferredModeThePhoneReports()
        {
            var loader = new AssemblyLoader<AutoDetector, EquipmentAssemblyTypeAttribute>();
            Assert.True(loader.Load(Path.GetDirectoryName(typeof(VIADetector).Assembly.Location), SearchOption.TopDirectoryOnly,
                AssemblyFileType.Dll, "NORRIRA.Equipment.VIA", null, false));
            Assert.Contains(typeof(VIADetector).FullName, loader.Types.Select(type => type.FullName));

            var phone = new Modem { { "AT+PREFMODE?", "+PREFMODE: 4" }, { "AT+PREFMODE=2", "" } };
            using (var handler = new VIAAtHandler(phone))
            {
                handler.Timeout = TimeSpan.FromSeconds(5);
                Assert.Equal(PrefMode.Hdr, handler.QueryCurrentPrefMode());
                Assert.True(handler.SetPrefMode(PrefMode.Cdma));
                Assert.False(handler.SetPreferredMessageFormat(1));
                Assert.Equal(new[] { "AT+PREFMODE?\r", "AT+PREFMODE=2\r", "AT+CMGF=1\r" }, phone.Commands);
            }
        }

        [Fact]
        public void ActivatedChannelSendsItsEtsCommandsAndLogsThePhonesAnswersForTheViaDecoder()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(c => c.RegisterType<IdentificationDecoder, ViaMessages.VIAMessageIdentificationDecoder>("VIA"), null).InitModule(container);
            var context = new SessionContext<ActivateDeactivateAllSettingsParameters>(
                new ActivateDeactivateAllSettingsParameters(), CancellationToken.None, p => { },
                new NORRIRA.Core.Timers.SharedTimer(new NORRIRA.Core.Timers.Timer()));
            var device = new EtsDevice();

            using (var supervisor = new VIAAtSupervisor(new PortName("COM9"), PortRetainability.FromSettingsOnly))
            using (var channel = new CaptureChannel(new DevicePort(device), supervisor))
            {
                channel.Activate(context);
                Assert.True(channel.WaitFor(frames => frames.Count(f => f.Data[0] == 0) >= 3 && channel.State == ChannelState.Active));

                // The commands, as the USB port gets them: the message id (little endian), then for a spy its id and on (1).
                Assert.Equal(new byte[] { 0xE2, 0x00 }, device.Commands[0]);
                Assert.Equal(new byte[] { 0x65, 0x00, 0x01, 0x19, 0x01 }, device.Commands[1]);
                Assert.Equal(new byte[] { 0xF2, 0x03 }, device.Commands[2]);

                var decoded = channel.Frames.Select(frame => Identify(container, frame)).ToList();
                Assert.Contains(decoded, message => message is ViaMessages.ViaCpProtocolRevInUseCmd);
                var answer = decoded.OfType<ViaMessages.ViaCpProtocolRevInUseRsp>().Single();
                Assert.True(answer.TryDecodeMessage());
                Assert.Equal(6, answer.ViaCdmaPrev);
            }
        }

        static Message Identify(IUnityContainer container, Frame frame)
        {
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.Via)
                .Select(identifier => identifier.IdentifyMessage(frame)).FirstOrDefault(message => message != null);
        }

        // The channel as the product configurator sets it up (its port, AT supervisor, an activation sequence and the log
        // builder), run as the framework runs it; the frames it writes are those it hands on to be decoded.
        sealed class CaptureChannel : VIAChannel
        {
            readonly Semaphore arrived = new Semaphore(0, int.MaxValue);

            public CaptureChannel(IPort port, VIAAtSupervisor supervisor)
                : base(new VIAChannelDescriptor(), new VIASettings())
            {
                SetPort(port);
                AtSupervisor = supervisor;
                AddActivateSequenceMessage(new CpConfigurationInfoCmd());
                AddActivateSequenceMessage(new CpFcpOhdMessageSpy(true));
                AddActivateSequenceMessage(new CpProtocolRevInUseCmd());
                AddChannelModule(new VIALogBuilder());
                OnInitialize();
            }

            public List<DataFrame> Frames { get; } = new List<DataFrame>();

            public ChannelState State { get { return ChannelState; } }

            public bool WaitFor(Func<List<DataFrame>, bool> condition)
            {
                while (true)
                {
                    lock (Frames) if (condition(Frames)) return true;
                    if (!arrived.WaitOne(20000)) return false;
                }
            }

            protected override void Write(Frame data)
            {
                UpdateFrame(data);
                lock (Frames) Frames.Add((DataFrame)data);
                arrived.Release();
            }
        }

        // The channel's USB port on the stand-in device.
        sealed class DevicePort : VIAUsbPort<EtsDevice>
        {
            readonly EtsDevice device;

            public DevicePort(EtsDevice device) : base(new VIAChannelDescriptor()) { this.device = device; }

            protected override EtsDevice CreateUsbPortLayer(short usbPort) { return device; }
        }

        // A VIA phone's ETS USB device: it takes each command whole (as the vendor's USB device does) and answers it with
        // the response of the same message id and one byte: the protocol revision in use (6), else 0.
        sealed class EtsDevice : IPortLayer
        {
            public List<byte[]> Commands { get; } = new List<byte[]>();

            public int Capacity { get; set; }

            public string Name { get; set; } = "VIA ETS";

            public event EventHandler<DataReceivedEventArgs> DataReceived;

            public event EventHandler<ErrorReceivedEventArgs> ErrorReceived;

            public bool Write(byte[] buffer, int offset, int count)
            {
                byte[] command = buffer.ToArray();
                lock (Commands) Commands.Add(command);
                byte[] answer = command.Take(2).Concat(new byte[] { (byte)(command[0] == 0xF2 && command[1] == 0x03 ? 6 : 0) }).ToArray();
                new Thread(() => DataReceived?.Invoke(this, DataReceivedEventArgs.Create(answer))) { IsBackground = true }.Start();
                return true;
            }

            public bool Write(string text) { return false; }

            public bool Open() { return true; }

            public void Close() { }

            public void StartRead() { }

            public void StopRead() { }

            public void DiscardInBuffer() { }

            public void DiscardOutBuffer() { }
        }

        // A phone's AT port: it answers each command it knows with its reply and OK, any other with ERROR.
        sealed class Modem : Dictionary<string, string>, IPortLayer
        {
            public List<string> Commands { get; } = new List<string>();

            public int Capacity { get; set; }

            public string Name { get; set; } = "Modem";

            public event EventHandler<DataReceivedEventArgs> DataReceived;

            public event EventHandler<ErrorReceivedEventArgs> ErrorReceived;

            public bool Write(byte[] buffer, int offset, int count)
            {
                string command = Encoding.ASCII.GetString(buffer, offset, count);
                Commands.Add(command);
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
