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
    [DisplayName("PTT Team Call Request")]
    [MessageAttribute(MessageIdentity.OnDevicePttTeamCallRequest)]
    [ParentMessageAttribute(new byte[] { 0x13, 0x01 }, typeof(OnDevicePttMessage))]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class OnDevicePttTeamCallRequest : OnDevicePttMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePttTeamCallRequest));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDevicePttTeamCallRequest(identity, data);
        }

        protected OnDevicePttTeamCallRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Gets or sets Length of Address
        /// </summary>
        public byte AddressLength
        {
            get { return addressLength; }
            internal set { addressLength = value; }
        }
        private byte addressLength;

        /// <summary>
        /// Gets or sets the optional address
        /// </summary>
        public IeAsciiString_NullTerminated OptionalAddress
        {
            get { return optionalAddress; }
            internal set { optionalAddress = value; }
        }
        private IeAsciiString_NullTerminated optionalAddress;

        /// <summary>
        /// This function is DecodeMessage method to decode the On Device Ptt Message.It also calls DecodeMessage method of ParentMessage.
        /// </summary>
        /// <param name="frame">Frame details</param>
        /// <param name="cursor">Cursor details</param>
        /// <param name="context"> Context details</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            AddressLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if(AddressLength > 0)
            {
                IeAsciiString_NullTerminated optionalAddress = new IeAsciiString_NullTerminated();
                optionalAddress.Decode(frame, cursor, context);
                OptionalAddress = optionalAddress;
            }
        }
    }
}
