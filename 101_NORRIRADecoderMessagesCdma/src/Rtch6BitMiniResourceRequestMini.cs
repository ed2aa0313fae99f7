using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// Resource Request Mini Message.
    /// </summary>
	[MessageAttribute(MessageIdentity.Rtch6BitMiniResourceRequestMini)]
    [ParentMessageAttribute((byte)64, typeof(Layer3Rtch6BitMiniMessage))]
    [Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Resource Request Mini Message")]
    public class Rtch6BitMiniResourceRequestMini : Layer3Rtch6BitMiniMessage
    {
        #region Message identification

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Rtch6BitMiniResourceRequestMini));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Rtch6BitMiniResourceRequestMini(identity, data);
        }

        protected Rtch6BitMiniResourceRequestMini(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Decoding

#pragma warning disable 675

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">Parent frame.</param>
        /// <param name="cursor">Current Decoding position.</param>
        /// <param name="context">Current Decoder context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        #endregion
    }
}
