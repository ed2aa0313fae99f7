/*
 * Identifies and decodes GMM layer-3 messages. IdentifyMessage skips one octet, reads the next
 * byte, pairs it with 8 to form a two-byte key and asks the framework for a matching message type,
 * falling back to a plain GmmMessage when none matches. DecodeMessage fills the shared header
 * fields. Subclasses call it before reading their own elements, so their reads start after this
 * header.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [Serializable]
    [MessageAttribute(MessageIdentity.GmmMessage)]
    [ParentMessageAttribute(8, typeof(UmtsLayer3Message)),
    MessagePath("Layer 3 Messages;GMM")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public class GmmMessage : UmtsLayer3Message
    {
        public byte SkipIndicator { get; private set; }
        public byte MessageType { get; private set; }
        /// <summary>
        /// Fixed for this class and every subclass, since none shown overrides it.
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.Gmm; }
        }
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }
            // Skips the first octet so the key byte comes from the second one. For example, a
            // second byte of 11 gives the key {8, 11}, which GmmRoutingAreaUpdateReject declares
            // as its parent key.
            cursor.BitPosition += 8;
            byte key2 = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
            byte[] __array = new byte[] { 8, key2};
            Message __message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(GmmMessage), context, __array);
            // No type matched the key, so a generic GmmMessage is built from the same frame.
            if (__message == null)
            {
                __message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(GmmMessage));
            }
            return __message;
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new GmmMessage(identity, frame);
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Reads 4 bits into SkipIndicator, then moves the cursor past the next 4 bits so
            // MessageType is read as the following whole byte.
            SkipIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            cursor.BitPosition += 4;
            MessageType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        }
        protected GmmMessage(MessageIdentity identity, Frame frame) : 
                base(identity, frame)
        {
        }
    }
}
