using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDevicePtt;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDevicePtt
{
    /// <summary>
    /// On Device Ptt Release Floor Response Success message
    /// </summary>
    [Serializable]
    [MessageAttribute(MessageIdentity.OnDevicePttReleaseFloorResponseSuccess)]
    [DisplayName("PTT Release Floor Response Success")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new byte[] { 0x15, 0x02 }, typeof(OnDevicePttMessage))]
    public partial class OnDevicePttReleaseFloorResponseSuccess : OnDevicePttMessage
    {
        /// <summary>
        /// <see cref="MessageTypeAttribute"/>
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // create the message
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePttReleaseFloorResponseSuccess));
        }

        /// <summary>
        /// <see cref="MessageTypeAttribute"/>
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // create the message
            return new OnDevicePttReleaseFloorResponseSuccess(identity, data);
        }
        
        /// <summary>
        /// Decodes a PTT Release Floor Response Success.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // decode the super message           
            base.DecodeMessage(frame, cursor, context);
        }        
    }
}
