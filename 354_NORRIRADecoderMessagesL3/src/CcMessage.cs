/*
 * Identifies and decodes call control messages carried in UMTS layer 3 frames. Identification
 * steps over the transaction byte, reads the message type byte and clears its top two bits. It
 * then looks up a child message class by the key {3, type}, and falls back to a plain CcMessage
 * when no child matches. Decoding runs the parent decode first, then reads the transaction
 * identifier and message type into properties.
 */
using System;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [ParentMessage(3, typeof(NORRIRA.Decoder.Messages.L3.UmtsLayer3Message))]
    [Message(MessageIdentity.ProtocolCcMessage)]
    [MessagePath("Layer 3 Messages;CC")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class CcMessage : UmtsLayer3Message
    {

        #region Cursor based properties

        public byte TransactionIdentifier { get; private set; }

        public byte MessageType { get; private set; }

        #endregion

        public override Layer3Protocol Protocol { get { return Layer3Protocol.Cc; } }

        #region Identification and Message creation


        /// <summary>
        /// Example: a type byte of 0x48 masks to 0x08, which gives the key {3, 8}; a child class
        /// that declares that key in its ParentMessage attribute is then created.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            var data = frame as DataFrame;
            // Parent decoders should be invoked with the correct cursor.
            if (cursor == null)
            {
                // With no cursor given, a new one is made over the whole frame, so the transaction
                // byte is taken to be the frame's first byte.
                cursor = new Cursor<byte>(data.Length, false);
            }
            // skip transaction ID
            cursor.BitPosition += 8;
            //Get message Type
            var messageType = DataBitConverter.ToByteBigEndian(data.Data, cursor);
            // Skip control bits, and mask off the 2 control bits.
            messageType &= 0x3f;
            // Now construct the appropriate comparison key.
            var key = new byte[] { 3, messageType };
            // Identify and create the message from the available children


            var message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(CcMessage), context, key);
            // When no child matches the key, the message is still returned, as a generic
            // CcMessage, instead of null.
            if (message == null)
            {
                message = DecodedMessage.InternalCreateMessage(manager, data, typeof(CcMessage));
            }

            return message;


        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new CcMessage(identity, frame);
        }


        #endregion

        #region Data Decoding

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // Only 4 bits are read, so the value is at most 15 and the cast to byte loses nothing.
            TransactionIdentifier = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            cursor.BitPosition += 4;
            // Masked with 0x3f as in identification, so 0xC8 and 0x08 both give 0x08.
            MessageType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            // MASK OFF  control bits, we don't need them 
            MessageType &= 0x3f;

        }

        #endregion

        /// <summary>
        /// Constructor for message
        /// </summary>        
        protected CcMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }


    }
}
