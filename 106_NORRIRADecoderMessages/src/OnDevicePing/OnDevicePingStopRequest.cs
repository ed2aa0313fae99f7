using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDevicePing;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDevicePing
{
    /// <summary>
    /// On Device Ping stop request
    /// </summary>
    [MessagePath("Mode Reports;OnDevice;Ping")]
    [Serializable]
    [MessageAttribute(MessageIdentity.OnDevicePingStopRequest)]
    [DisplayName("Ping Stop Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new byte[] { 0x11, 0x01 }, typeof(OnDevicePingMessage))]
    public class OnDevicePingStopRequest : OnDevicePingMessage
    {
        /// <summary>
        /// <see cref="MessageTypeAttribute"/>
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // create the message
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePingStopRequest));
        }

        /// <summary>
        /// <see cref="MessageTypeAttribute"/>
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // create the message
            return new OnDevicePingStopRequest(identity, data);
        }

        /// <summary>
        /// Default constructor that initializes Various variables.
        /// </summary>
        protected OnDevicePingStopRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }


        public long Id { get; internal set; }

        /// <summary>
        /// Decodes a OnDevicePingStopRequest
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // decode the super message           
            base.DecodeMessage(frame, cursor, context);

            Id = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
        }        
    }
}
