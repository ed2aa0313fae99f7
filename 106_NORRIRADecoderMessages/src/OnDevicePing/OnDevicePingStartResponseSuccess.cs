using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceAbm;
using NORRIRA.Decoder.Messages.OnDevicePing;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDevicePing
{
    /// <summary>
    /// On Device Ping Start Response Success
    /// </summary>
    [MessagePath("Mode Reports;OnDevice;Ping")]
    [Serializable]
    [MessageAttribute(MessageIdentity.OnDevicePingStartResponseSuccess)]
    [DisplayName("Ping Start Response Success")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new byte[] { 0x10, 0x02 }, typeof(OnDevicePingMessage))]
    public class OnDevicePingStartResponseSuccess : OnDevicePingMessage
    {
        /// <summary>
        /// <see cref="MessageTypeAttribute"/>
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // create the message
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePingStartResponseSuccess));
        }

        /// <summary>
        /// <see cref="MessageTypeAttribute"/>
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // create the message
            return new OnDevicePingStartResponseSuccess(identity, data);
        }

        /// <summary>
        /// Default constructor that initializes Various variables.
        /// </summary>
        protected OnDevicePingStartResponseSuccess(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public long Id { get; internal set; }

        /// <summary>
        /// Decodes a OnDevicePingStartResponseSuccess
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // decode the super message           
            base.DecodeMessage(frame, cursor, context);

            Id = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
        }        
    }
}
