using System;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.OnDevicePtt
{
    /// <summary>
    /// This class is a decoder for On Device PTT Message
    /// </summary>
    [Serializable()]
    [DisplayName("PTT Send Alert Request")]
    [MessageAttribute(MessageIdentity.OnDevicePttSendAlertRequest)]
    [ParentMessageAttribute(new byte[] { 0x11, 0x01 }, typeof(OnDevicePttMessage))]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class OnDevicePttSendAlertRequest : OnDevicePttMessage
    {
        /// <summary>
        /// Hierarchy Manager Callback function to identify the OnDevicePtt message
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="data"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePttSendAlertRequest));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDevicePttSendAlertRequest(identity, data);
        }

        protected OnDevicePttSendAlertRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Gets or sets Length of Recipient Number
        /// </summary>
        public byte RecipientNumberLength
        {
            get { return recipientNumberLength; }
            internal set { recipientNumberLength = value; }
        }
        private byte recipientNumberLength;

        public IeAsciiString_NullTerminated OptionalRecipientNumber
        {
            get { return optionalRecipientNumber; }
            internal set { optionalRecipientNumber = value; }
        }
        private IeAsciiString_NullTerminated optionalRecipientNumber;


        /// <summary>
        /// Gets or sets Alert Index
        /// </summary>
        public byte AlertIndex
        {
            get { return alertIndex; }
            internal set { alertIndex = value; }
        }
        private byte alertIndex;

        /// <summary>
        /// This function is DecodeMessage method to decode the On Device Ptt Message.It also calls DecodeMessage method of ParentMessage.
        /// </summary>
        /// <param name="frame">Frame details</param>
        /// <param name="cursor">Cursor details</param>
        /// <param name="context"> Context details</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            RecipientNumberLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (RecipientNumberLength > 0)
            {
                IeAsciiString_NullTerminated optionalRecipientNumber = new IeAsciiString_NullTerminated();
                optionalRecipientNumber.Decode(frame, cursor, context);
                OptionalRecipientNumber = optionalRecipientNumber;
            }
            AlertIndex = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
