using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDevicePing;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDevicePing
{
    /// <summary>
    /// On Device Ping Stop response success
    /// </summary>
    [MessagePath("Mode Reports;OnDevice;Ping")]
    [Serializable]
    [MessageAttribute(MessageIdentity.OnDevicePingStopResponseSuccess)]
    [DisplayName("Ping Stop Response Success")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new byte[] { 0x11, 0x02 }, typeof(OnDevicePingMessage))]
    public class OnDevicePingStopResponseSuccess : OnDevicePingMessage
    {
        /// <summary>
        /// <see cref="MessageTypeAttribute"/>
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // create the message
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePingStopResponseSuccess));
        }

        /// <summary>
        /// <see cref="MessageTypeAttribute"/>
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // create the message
            return new OnDevicePingStopResponseSuccess(identity, data);
        }

        /// <summary>
        /// Default constructor that initializes Various variables.
        /// </summary>
        protected OnDevicePingStopResponseSuccess(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Decodes a OnDevicePingStopResponseSuccess.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // decode the super message           
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
