/*
 * Acts as the base for SMS layer-3 messages, sitting under the SMS protocol discriminator and
 * above concrete types such as CpError. IdentifyMessage reads the message type octet after the
 * first octet and builds a two-byte path from the SMS discriminator and that type. The hierarchy
 * matches the path against subclasses' ParentMessage byte arrays; if none matches, a plain
 * SmsMessage is created. DecodeMessage then fills the header fields, and subclasses call it first
 * so their own elements start right after the message type.
 */
using System;
using System.CodeDom.Compiler;
using System.Reflection;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    ///     Base message for all SMS messages
    /// </summary>
    [MessageIdentification.ParentMessage((byte)UmtsProtocolDiscriminator.ShortMessageService, typeof(UmtsLayer3Message))]
    [MessageIdentification.Message(MessageIdentity.ShortMessageServiceMessage)]
    [MessageIdentification.MessagePath("Layer 3 Messages;SMS")]
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    // ----------------------------------------------------------------------
    public class SmsMessage : UmtsLayer3Message
    // ----------------------------------------------------------------------
    {
        #region HexDump Properties
        // ----------------------------------------------------------------------
        public byte TransactionIdentifier { get; private set; }
        // ----------------------------------------------------------------------
        
        // ----------------------------------------------------------------------
        public byte MessageType { get; private set; }
        // ----------------------------------------------------------------------
        #endregion
    
        #region Properties Overriden
        // ----------------------------------------------------------------------
        public override Layer3Protocol Protocol
        // ----------------------------------------------------------------------
        {
            get
            {
                // The subclasses shown do not override this, so each of them also reports Sms.
                return Layer3Protocol.Sms;
            }
        }
        #endregion
        
        #region Private protected
        // ----------------------------------------------------------------------
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        // ----------------------------------------------------------------------
        {
            DataFrame dataFrame = frame as DataFrame;
			
			if (cursor == null) throw new ArgumentNullException("cursor");
			// Steps over the first octet, which DecodeMessage splits into the transaction
			// identifier and protocol discriminator nibbles, so the next read lands on the message
			// type.
			cursor.BitPosition += 8;
			
			// Read the message type
			byte messageType = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
			
			// Calculate the message identifier
			byte[] unitPath = new byte[] { (byte)UmtsProtocolDiscriminator.ShortMessageService, messageType };

			// The path has the same shape as a subclass's ParentMessage array, for example the one
			// on CpError.
			Message result = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(SmsMessage), context, unitPath);
			// An unknown message type still yields a decodable SmsMessage carrying just the header
			// fields instead of no message.
			if (result == null) result = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(SmsMessage));
			return result;
        }
        
        // ----------------------------------------------------------------------
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        // ----------------------------------------------------------------------
        {
            return new SmsMessage(identity, frame);
        }
        
        // ----------------------------------------------------------------------
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        // ----------------------------------------------------------------------
        {
            base.DecodeMessage(frame, cursor, context);

            // Reads only the top 4 bits, so the value lies in 0 to 15 and the byte cast cannot
            // lose bits.
            this.TransactionIdentifier = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

            // Skip ProtocolDiscriminator
            cursor.BitPosition += 4;

            // Reads the same octet that IdentifyMessage used to choose the message type.
            this.MessageType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        }
        
        // ----------------------------------------------------------------------
        protected SmsMessage(MessageIdentity messageIdentity, Frame frame)
            : base(messageIdentity, frame)
        // ----------------------------------------------------------------------
        {
        }
        #endregion
    }
}
