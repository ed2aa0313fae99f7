using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDevicePing
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Ping Log Report")]
    [MessageAttribute(MessageIdentity.OnDevicePingLogReport)]
	[ParentMessageAttribute(new byte[] { (byte)0x10, (byte)0x04 }, typeof(OnDevicePingMessage))]
	[MessagePath("Mode Reports;OnDevice;Ping")]
    public class OnDevicePingLogReport : OnDevicePingMessage
    {
        private long m_Id;
        private PingStatus m_PingStatus;
        private PingResponse m_PingResponse;
        private Int32 m_RoundtripTime;
        private Int32 m_PacketSize;
        private byte m_RemoteAddressLength;
        private IeUtf8StringNullTerminated m_OptionalRemoteAddress;
        private byte m_ReasonLength;
        private IeUtf8StringNullTerminated m_OptionalReason;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePingLogReport));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDevicePingLogReport(identity, data);
        }

        protected OnDevicePingLogReport(MessageIdentity identity, Frame data)
          : base(identity, data)
        {
        }

        public long Id
        {
            get { return m_Id; }
            internal set { m_Id = value; }
        }

        public PingStatus PingStatus
        {
            get { return m_PingStatus; }
            internal set { m_PingStatus = value; }
        }

        public PingResponse PingResponse
        {
            get { return m_PingResponse; }
            internal set { m_PingResponse = value; }
        }

        public Int32 RoundtripTime
        {
            get { return m_RoundtripTime; }
            internal set { m_RoundtripTime = value; }
        }

        public Int32 PacketSize
        {
            get { return m_PacketSize; }
            internal set { m_PacketSize = value; }
        }

        public byte RemoteAddressLength
        {
            get { return m_RemoteAddressLength; }
            internal set { m_RemoteAddressLength = value; }
        }

        public IeUtf8StringNullTerminated OptionalRemoteAddress
        {
            get { return m_OptionalRemoteAddress; }
            internal set { m_OptionalRemoteAddress = value; }
        }

        public byte ReasonLength
        {
            get { return m_ReasonLength; }
            internal set { m_ReasonLength = value; }
        }

        public IeUtf8StringNullTerminated OptionalReason
        {
            get { return m_OptionalReason; }
            internal set { m_OptionalReason = value; }
        }

        /// <summary>
        /// Method to decode the message from an input frame.
        /// 
        /// </summary>
        /// <param name="frame">frame from which to decode the message</param><param name="cursor">reader on the frame</param><param name="context">context information to decode the frame</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeUtf8StringNullTerminated octetStringPayload1;
            base.DecodeMessage(frame, cursor, context);
            Id = (long)DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
            PingStatus = (PingStatus)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            PingResponse = (PingResponse)(int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            RoundtripTime = (Int32)DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            PacketSize = (Int32)DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            RemoteAddressLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ( RemoteAddressLength > 0 )
            {
                octetStringPayload1 = new IeUtf8StringNullTerminated();
                octetStringPayload1.Decode(frame, cursor, context);
                OptionalRemoteAddress = octetStringPayload1;
            }
            ReasonLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (ReasonLength <= 0)
            {
                return;
            }
            var octetStringPayload2 = new IeUtf8StringNullTerminated();
            octetStringPayload2.Decode(frame, cursor, context);
            this.OptionalReason = octetStringPayload2;
        }
    }
}
