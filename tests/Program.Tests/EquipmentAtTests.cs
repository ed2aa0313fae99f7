using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using NORRIRA.DataModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.AT.Messaging;
using NORRIRA.Equipment.Framework;
using Xunit;

namespace Program.Tests
{
    // NORRIRA.Equipment.AT sends AT commands to a phone over a port layer and parses its responses; the phone is
    // outside, so a small in-process port answers like a modem.
    public class EquipmentAtTests
    {
        [Fact]
        public void APhoneModelQueryIsSentAsAnAtCommandAndItsResponseBodyIsGivenBack()
        {
            var port = new FakeModemPort();
            using (var handler = new PhoneHandler(port))
            using (var done = new ManualResetEvent(false))
            {
                string model = null;
                handler.QueryPhoneModelIdentification(body => { model = body; done.Set(); });

                Assert.True(done.WaitOne(TimeSpan.FromSeconds(10)));
                Assert.Equal("AT+GMM\r", port.LastCommand);
                Assert.Equal("TestPhone X1", model);
            }
        }

        [Fact]
        public void TheInboxListsThePhonesMessagesInPduModeAndDeletesOneByItsIndex()
        {
            var port = new FakeModemPort();
            port.Messages[1] = Tuple.Create(1, ReadPdu);
            port.Messages[2] = Tuple.Create(0, UnreadPdu);
            using (var supervisor = new PhoneSupervisor(port))
            {
                var inbox = new Inbox(supervisor);
                inbox.Sync();

                Assert.Equal(new[] { "AT+CPMS=\"SM\",\"SM\",\"SM\"\r", "AT+CMGF=0\r", "AT+CMGL=4\r" }, port.Commands);
                Assert.Equal(2, inbox.AllMessages.Count);
                ISMSMessage unread = Assert.Single(inbox.UnreadMessages);
                Assert.Equal(2, unread.Index);
                Assert.Equal(UnreadPdu, unread.Pdu);
                ISMSMessage read = Assert.Single(inbox.ReadMessages);
                Assert.Equal(MessageDirection.In, read.Direction);

                Assert.True(inbox.DeleteMessage(read));
                Assert.Equal("AT+CMGD=1\r", port.LastCommand);
                Assert.Equal(new[] { 2 }, port.Messages.Keys);

                // The phone refuses an index that holds no message (+CMS ERROR).
                Assert.False(inbox.DeleteMessage(read));

                inbox.Sync();
                Assert.Equal(2, Assert.Single(inbox.AllMessages).Index);
            }
        }

        // SMS-DELIVER PDUs as a phone stores them.
        private const string ReadPdu = "07911326040000F0040B911346610089F60000208062917314080CC8F71D14969741F977FD07";
        private const string UnreadPdu = "07911326040000F0040B911346610089F6000020806291731408054774D8ED06";

        // Hands the inbox the 3GPP handler over the fake phone's port, as a supervisor does over a serial port.
        private sealed class PhoneSupervisor : AtPortSupervisor<Ue3GppHandler, FakeModemPort>
        {
            private readonly IPortLayer port;

            public PhoneSupervisor(IPortLayer port)
                : base(new PortName("FakePhoneAT"), PortRetainability.AlwaysOpen)
            {
                this.port = port;
            }

            protected override IPortLayer CreatePortLayer(PortName portName)
            {
                return this.port;
            }
        }

        private sealed class PhoneHandler : CommandHandler
        {
            public PhoneHandler(IPortLayer port)
                : base(port, new Ue3GppFrameFactory())
            {
            }
        }

        // Answers each command as a modem does: the information lines, then OK; ERROR for what it does not know.
        private sealed class FakeModemPort : IPortLayer
        {
            public string LastCommand { get; private set; }

            public int Capacity { get; set; }

            public string Name { get; set; } = "FakeModem";

            public event EventHandler<DataReceivedEventArgs> DataReceived;

            public event EventHandler<ErrorReceivedEventArgs> ErrorReceived;

            public List<string> Commands { get; } = new List<string>();

            // The SIM's stored messages by index: their status (27.005 <stat>) and PDU.
            public SortedDictionary<int, Tuple<int, string>> Messages { get; } = new SortedDictionary<int, Tuple<int, string>>();

            public bool Write(byte[] buffer, int offset, int count)
            {
                LastCommand = Encoding.ASCII.GetString(buffer, offset, count);
                Commands.Add(LastCommand);
                string answer = Answer(LastCommand.TrimEnd('\r'));
                // On a thread of its own, as a port's reader is, so that a busy thread pool does not hold the answer back.
                new Thread(() => DataReceived?.Invoke(this, DataReceivedEventArgs.Create(Encoding.ASCII.GetBytes(answer)))) { IsBackground = true }.Start();
                return true;
            }

            private string Answer(string command)
            {
                const string Ok = "\r\nOK\r\n";
                if (command == "AT+GMM")
                    return "\r\nTestPhone X1\r\n" + Ok;
                if (command == "AT+CMGF=0")
                    return Ok;
                if (command == "AT+CPMS=\"SM\",\"SM\",\"SM\"")
                    return string.Format("\r\n+CPMS: {0},30,{0},30,{0},30\r\n", Messages.Count) + Ok;
                if (command == "AT+CMGL=4")
                    return string.Concat(Messages.Select(m => string.Format("\r\n+CMGL: {0},{1},,{2}\r\n{3}", m.Key, m.Value.Item1, m.Value.Item2.Length / 2 - 8, m.Value.Item2))) + "\r\n" + Ok;
                if (command.StartsWith("AT+CMGD="))
                    return Messages.Remove(int.Parse(command.Substring(8))) ? Ok : "\r\n+CMS ERROR: 321\r\n";
                return "\r\nERROR\r\n";
            }

            public bool Write(string text)
            {
                return Write(Encoding.ASCII.GetBytes(text), 0, text.Length);
            }

            public bool Open() { return true; }

            public void Close() { }

            public void StartRead() { }

            public void StopRead() { }

            public void DiscardInBuffer() { }

            public void DiscardOutBuffer() { }
        }
    }
}
