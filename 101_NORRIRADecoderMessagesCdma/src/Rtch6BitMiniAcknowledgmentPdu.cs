/*
 * Defines an acknowledgment PDU under the Layer3Rtch6BitMiniMessage parent, registered by its
 * attributes. The type's static hooks identify and construct it. DecodeMessage adds no fields of
 * its own, so everything decoded for it comes from the base class.
 */
using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// Acknowledgment PDU
    /// </summary>
    [Serializable, GeneratedCode(@"EMPSL", @"2.0 (C#.NET)"),
     ParentMessageAttribute(0x38, typeof(Layer3Rtch6BitMiniMessage)),
     MessageAttribute((MessageIdentity)25072),
     System.ComponentModel.DisplayName("Acknowledgment PDU")]
    public partial class Rtch6BitMiniAcknowledgmentPdu : Layer3Rtch6BitMiniMessage
    {
        protected Rtch6BitMiniAcknowledgmentPdu(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// Ignores the cursor and context and always creates this type, so selection depends only
        /// on the parent registration.
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager,
                                                     Cursor            cursor,
                                                     Frame             data,
                                                     MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Rtch6BitMiniAcknowledgmentPdu));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Rtch6BitMiniAcknowledgmentPdu(identity, data);
        }
        
        /// <summary>
        /// Only delegates to the base decoder, so the cursor advances just as far as the base
        /// reads.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
        
    }
    
}
