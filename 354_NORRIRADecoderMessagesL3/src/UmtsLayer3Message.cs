/*
 * Reads the low four bits of a message's first byte and uses that value both to pick a registered
 * subtype of this class and to fill ProtocolDiscriminator. Both methods put the cursor back by 8
 * bits, so the byte stays unconsumed for whatever decodes next.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.L3
{
    [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    [Serializable]
    [Message(MessageIdentity.REG_UMTS_LAYER_3_MESSAGE)]
    [ParentMessageAttribute(0, typeof(Layer3Message))]
    public class UmtsLayer3Message : Layer3Message
    {
        public Byte ProtocolDiscriminator { get; private set; }
        protected UmtsLayer3Message(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame _frame = frame as DataFrame;
            // A null cursor is replaced by a new one sized to the whole frame.
            if (cursor == null)
            {
                cursor = new Cursor<byte>(_frame.Length, false);
            }
            int value = DataBitConverter.ToByteBigEndian(_frame.Data, cursor);
            // Only the low nibble counts: a byte of 0x3B gives 0x3B & 15 = 11.
            value &= 15;
            cursor.BitPosition -= 8;
            var result = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(UmtsLayer3Message), context, value);
            // If no subtype matches the value, a plain UmtsLayer3Message is created instead.
            if (result == null)
            {
                result = DecodedMessage.InternalCreateMessage(manager, _frame, typeof(UmtsLayer3Message));
            }
            return result;
        }
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new UmtsLayer3Message(identity, frame);
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // This reads the byte where base decoding left the cursor; masking and rewinding
            // follow the same rules as IdentifyMessage.
            this.ProtocolDiscriminator = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.ProtocolDiscriminator = (Byte)(this.ProtocolDiscriminator & 15);
            cursor.BitPosition -= 8;
        }
    }
}
