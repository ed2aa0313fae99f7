using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;

// Written for this build: the data object messages that 078's formatters and 243's composers read and that stood
// nowhere, each made, as PingTimeoutMessage is, from the object frame of 122 that carries its identity, and reading
// that frame's fields.
namespace NORRIRA.Decoder.Messages.Data
{
    [MessageAttribute(MessageIdentity.Ping)]
    [ParentMessageAttribute(0, typeof(DataObjectMessage))]
    [MessagePathAttribute("Data Reports")]
    [SerializableAttribute]
    [DisplayNameAttribute("Ping Message")]
    public class PingMessage : DataObjectMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PingMessage(identity, ObjectFrameHelpers.CheckFrame<PingFrame>(frame as ObjectFrame));
        }

        protected PingMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }

        public TimeSpan Delay
        {
            get { return ((PingFrame)Frame).Delay; }
        }

        public FileSize PacketSize
        {
            get { return ((PingFrame)Frame).PacketSize; }
        }
    }

    [MessageAttribute(MessageIdentity.PingError)]
    [ParentMessageAttribute(0, typeof(DataObjectMessage))]
    [MessagePathAttribute("Data Reports")]
    [SerializableAttribute]
    [DisplayNameAttribute("Ping Error Message")]
    public class PingErrorMessage : DataObjectMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PingErrorMessage(identity, ObjectFrameHelpers.CheckFrame<PingErrorFrame>(frame as ObjectFrame));
        }

        protected PingErrorMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }

        public ErrorCause Error
        {
            get { return ((PingErrorFrame)Frame).Error; }
        }
    }

    [MessageAttribute(MessageIdentity.NetworkConnect)]
    [ParentMessageAttribute(0, typeof(DataObjectMessage))]
    [MessagePathAttribute("Data Reports")]
    [SerializableAttribute]
    [DisplayNameAttribute("Network Connect Message")]
    public class NetworkConnectMessage : DataObjectMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NetworkConnectMessage(identity, ObjectFrameHelpers.CheckFrame<NetworkConnectFrame>(frame as ObjectFrame));
        }

        protected NetworkConnectMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }

        public NetworkConnectMode Mode
        {
            get { return ((NetworkConnectFrame)Frame).Mode; }
        }

        public IEnumerable<IPAddress> LocalIPAddresses
        {
            get { return ((NetworkConnectFrame)Frame).LocalIPAddresses; }
        }

        public NetworkConnectStatus Status
        {
            get { return ((NetworkConnectFrame)Frame).Status; }
        }
    }

    [MessageAttribute(MessageIdentity.NetworkConnectError)]
    [ParentMessageAttribute(0, typeof(DataObjectMessage))]
    [MessagePathAttribute("Data Reports")]
    [SerializableAttribute]
    [DisplayNameAttribute("Network Connect Error Message")]
    public class NetworkConnectErrorMessage : DataObjectMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NetworkConnectErrorMessage(identity, ObjectFrameHelpers.CheckFrame<NetworkConnectErrorFrame>(frame as ObjectFrame));
        }

        protected NetworkConnectErrorMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }

        public ErrorCause Error
        {
            get { return ((NetworkConnectErrorFrame)Frame).Error; }
        }
    }

    [MessageAttribute(MessageIdentity.MmsSend)]
    [ParentMessageAttribute(0, typeof(DataObjectMessage))]
    [MessagePathAttribute("Data Reports")]
    [SerializableAttribute]
    [DisplayNameAttribute("MMS Send Message")]
    public class MmsSendMessage : DataObjectMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new MmsSendMessage(identity, ObjectFrameHelpers.CheckFrame<MmsSendFrame>(frame as ObjectFrame));
        }

        protected MmsSendMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }

        public Guid MmsIdentity
        {
            get { return ((MmsSendFrame)Frame).MmsIdentity; }
        }

        public PhoneNumber ToPhoneNumber
        {
            get { return ((MmsSendFrame)Frame).ToPhoneNumber; }
        }

        public FileSize MmsSize
        {
            get { return ((MmsSendFrame)Frame).MmsSize; }
        }

        public TimeSpan TransferTime
        {
            get { return ((MmsSendFrame)Frame).TransferTime; }
        }
    }

    [MessageAttribute(MessageIdentity.MmsSendError)]
    [ParentMessageAttribute(0, typeof(DataObjectMessage))]
    [MessagePathAttribute("Data Reports")]
    [SerializableAttribute]
    [DisplayNameAttribute("MMS Send Error Message")]
    public class MmsSendErrorMessage : DataObjectMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new MmsSendErrorMessage(identity, ObjectFrameHelpers.CheckFrame<MmsSendErrorFrame>(frame as ObjectFrame));
        }

        protected MmsSendErrorMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }

        public ErrorCause Error
        {
            get { return ((MmsSendErrorFrame)Frame).Error; }
        }
    }

    [MessageAttribute(MessageIdentity.MmsReceiveMessage)]
    [ParentMessageAttribute(0, typeof(DataObjectMessage))]
    [MessagePathAttribute("Data Reports")]
    [SerializableAttribute]
    [DisplayNameAttribute("MMS Receive Message")]
    public class MmsReceiveMessage : DataObjectMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new MmsReceiveMessage(identity, ObjectFrameHelpers.CheckFrame<MmsReceiveFrame>(frame as ObjectFrame));
        }

        protected MmsReceiveMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }

        public Guid MmsIdentity
        {
            get { return ((MmsReceiveFrame)Frame).MmsIdentity; }
        }

        public UtcTime NotificationTime
        {
            get { return ((MmsReceiveFrame)Frame).NotificationTime; }
        }

        public PhoneNumber FromPhoneNumber
        {
            get { return ((MmsReceiveFrame)Frame).FromPhoneNumber; }
        }

        public TimeSpan TransferTime
        {
            get { return ((MmsReceiveFrame)Frame).TransferTime; }
        }
    }

    [MessageAttribute(MessageIdentity.MmsReceiveError)]
    [ParentMessageAttribute(0, typeof(DataObjectMessage))]
    [MessagePathAttribute("Data Reports")]
    [SerializableAttribute]
    [DisplayNameAttribute("MMS Receive Error Message")]
    public class MmsReceiveErrorMessage : DataObjectMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new MmsReceiveErrorMessage(identity, ObjectFrameHelpers.CheckFrame<MmsReceiveErrorFrame>(frame as ObjectFrame));
        }

        protected MmsReceiveErrorMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }

        public ErrorCause Error
        {
            get { return ((MmsReceiveErrorFrame)Frame).Error; }
        }
    }

    [MessageAttribute(MessageIdentity.IPSnifferError)]
    [ParentMessageAttribute(0, typeof(DataObjectMessage))]
    [MessagePathAttribute("Data Reports")]
    [SerializableAttribute]
    [DisplayNameAttribute("IP Sniffer Error Message")]
    public class IPSnifferErrorMessage : DataObjectMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new IPSnifferErrorMessage(identity, ObjectFrameHelpers.CheckFrame<IPSnifferErrorFrame>(frame as ObjectFrame));
        }

        protected IPSnifferErrorMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }

        public ErrorCause Error
        {
            get { return ((IPSnifferErrorFrame)Frame).Error; }
        }
    }
}
