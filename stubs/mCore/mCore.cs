// Stand-in for the mCore SMS library (sends and reads SMS through a GSM modem on a serial port; not served on NuGet).
// Only the members that 345 calls, written from its callers. The library's licence check stays in force: no licence is
// valid here, so Connect answers false and no modem is opened; the inbox of a library that is not connected is empty.
using System;
using System.Collections;
using System.Collections.Generic;

namespace mCore
{
    public enum BaudRate
    {
        BaudRate_9600 = 9600,
        BaudRate_19200 = 19200,
        BaudRate_38400 = 38400,
        BaudRate_57600 = 57600,
        BaudRate_115200 = 115200,
    }

    public enum MessageMemory
    {
        Sim,
        MobilePhone,
    }

    public enum LongMessage
    {
        Truncate,
        LinkMessages,
    }

    /// <summary>The licence the library checks before it opens the modem.</summary>
    public class License
    {
        public string Company { get; set; }
        public string LicenseType { get; set; }
        public string Key { get; set; }

        /// <summary>No licence is valid here (the stand-in holds no key and accepts none).</summary>
        internal bool IsValid => false;
    }

    /// <summary>A stored message.</summary>
    public interface IMessage
    {
        string Text { get; }
        DateTime TimeStamp { get; }
        int TimeZone { get; }
        bool Delete();
    }

    public class NewMessageReceivedEventArgs : EventArgs
    {
        public NewMessageReceivedEventArgs(string textMessage, DateTime timeStamp, int timeZone)
        {
            TextMessage = textMessage;
            TimeStamp = timeStamp;
            TimeZone = timeZone;
        }

        public string TextMessage { get; }
        public DateTime TimeStamp { get; }
        public int TimeZone { get; }
    }

    public class NewDeliveryReportEventArgs : EventArgs
    {
        public NewDeliveryReportEventArgs(int messageReference, bool status)
        {
            MessageReference = messageReference;
            Status = status;
        }

        public int MessageReference { get; }
        public bool Status { get; }
    }

    /// <summary>The messages stored in the selected memory.</summary>
    public class Inbox : IEnumerable
    {
        private readonly List<IMessage> messages = new List<IMessage>();

        public int Count => messages.Count;
        public bool HasMessages => messages.Count > 0;

        /// <summary>Reads the stored messages again (none without a connected modem).</summary>
        public void Refresh() => messages.Clear();

        public void Clear() => messages.Clear();

        public IEnumerator GetEnumerator() => messages.GetEnumerator();
    }

    public class SMS : IDisposable
    {
        private readonly License license = new License();
        private readonly Inbox inbox = new Inbox();
        private bool connected;

        public event EventHandler<NewMessageReceivedEventArgs> NewMessageReceived;
        public event EventHandler<NewDeliveryReportEventArgs> NewDeliveryReport;

        public string Port { get; set; }
        public BaudRate BaudRate { get; set; }
        public bool DisableCheckPIN { get; set; }
        public LongMessage LongMessage { get; set; }
        public string SMSC { get; set; }
        public bool DeliveryReport { get; set; }
        public bool NewMessageIndication { get; set; }
        public bool AutoDeleteNewMessage { get; set; }
        public MessageMemory MessageMemory { get; set; }

        public License License() => license;

        /// <summary>Opens the modem if the licence is valid; it never is here, so this answers false.</summary>
        public bool Connect()
        {
            connected = license.IsValid;
            return connected;
        }

        public void Disconnect() => connected = false;

        public string SendSMS(string receiver, string message)
        {
            if (!connected) throw new InvalidOperationException("The SMS library is not connected to a modem.");
            return string.Empty;
        }

        public Inbox Inbox() => inbox;

        public void Dispose() => Disconnect();
    }
}

namespace mCore
{
    /// <summary>Stand-in: the error the SMS library raises on a failed modem command (written from its callers in 345).</summary>
    public class GeneralException : System.Exception
    {
        public GeneralException(string message) : base(message) { }
    }

    /// <summary>Stand-in: the error the SMS library raises when a message is not sent (written from its callers in 345).</summary>
    public class SMSSendException : GeneralException
    {
        public SMSSendException(string message) : base(message) { }
    }
}
