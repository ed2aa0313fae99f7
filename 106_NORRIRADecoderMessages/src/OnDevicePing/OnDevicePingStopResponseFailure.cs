using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.OnDevicePing
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Ping Stop Response Failure")]
    [MessageAttribute(MessageIdentity.OnDeviceStopPingResponseFailure)]
	[ParentMessageAttribute(new byte[] { (byte)0x11, (byte)0x03 }, typeof(OnDevicePingMessage))]
	[MessagePath("Mode Reports;OnDevice;Ping")]
    public partial class OnDevicePingStopResponseFailure : OnDevicePingMessage
    {
        private byte m_ReasonLength;
        private IeUtf8StringNullTerminated m_OptionalReason;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePingStopResponseFailure));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDevicePingStopResponseFailure(identity, data);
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
            ReasonLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ( this.ReasonLength <= 0 )
                return;
            octetStringPayload1 = new IeUtf8StringNullTerminated();
            octetStringPayload1.Decode(frame, cursor, context);
            this.OptionalReason = octetStringPayload1;
        }
    }
}
