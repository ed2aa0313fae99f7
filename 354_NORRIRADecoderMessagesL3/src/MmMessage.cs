/*
 * Decodes the header shared by mobility-management Layer 3 messages (protocol discriminator 5) and
 * picks the concrete message class from it. IdentifyMessage skips the first octet, reads the
 * message type and looks up a subclass registered under the key {5, type}. If none matches, a
 * plain MmMessage is created. DecodeMessage then reads the same header fields, leaving the cursor
 * at the first information element for the subclass decoders.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;



namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [MessagePath("Layer 3 Messages;MM")]
    [Message(MessageIdentity.MmMessage)]
    [ParentMessage(5, typeof(UmtsLayer3Message))]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    public class MmMessage : UmtsLayer3Message
    {
        /// <summary>
        /// The Skip Indicator to distinguish Data Link messages
        /// </summary>
        public byte SkipIndicator { get; private set; }

        /// <summary>
        /// The Message Type of the message
        /// </summary>
        public byte MessageType { get; private set; }

        /// <summary>
        /// The Layer3 protocol to which this message belongs
        /// </summary>
        public override Layer3Protocol Protocol => Layer3Protocol.Mm;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            var data = frame as DataFrame;
            if (cursor == null)
            {
                // With no cursor supplied, identification starts at bit 0 of the frame.
                cursor = new Cursor<byte>(data.Length, false);
            }
            // Skips the first octet so the next byte read is the message type.
            cursor.BitPosition = cursor.BitPosition + 8;
            byte Msg = DataBitConverter.ToByteBigEndian(data.Data, cursor);
            // Keeps only the low six bits, e.g. 0x52 & 0x3F = 0x12.
            Msg = (byte)(Msg & 0x3F);
            // Matches the ParentMessage keys on subclasses, such as {5, 0x22} for CmServiceReject.
            var identities = new byte[]{ 5, Msg };
            Message message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(MmMessage), context, identities);
            if (message is null)
                message = DecodedMessage.InternalCreateMessage(manager, data, typeof(MmMessage));
            return message;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new MmMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            SkipIndicator
             = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            // Skips the other four bits of the first octet.
            cursor.BitPosition = cursor.BitPosition + 4;
            MessageType
             = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            // Uses the same six-bit mask as identification, so MessageType equals the lookup key.
            MessageType = (byte)(MessageType & 0x3F);
        }
        protected MmMessage(MessageIdentity identity, Frame frame)
         : base(identity, frame)
        { }
    }
}
