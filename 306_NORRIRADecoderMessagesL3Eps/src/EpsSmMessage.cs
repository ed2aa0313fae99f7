/*
 * Identifies and decodes EPS session-management messages. IdentifyMessage reads the message-type
 * byte from a frame and uses it to pick a registered subclass, falling back to a plain
 * EpsSmMessage when none matches. DecodeMessage runs after the parent decode and fills the bearer
 * identity, procedure transaction identity and message type from the cursor position it leaves.
 */
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [MessageAttribute(MessageIdentity.EpsSmMessage), MessagePathAttribute("Layer 3 Messages;EPS;SM"), ParentMessageAttribute(2, typeof(EpsLayer3Message)), Serializable()]
    public class EpsSmMessage : EpsLayer3Message
    {
        private byte epsBearerIdentity;
        private byte procedureTransactionIdentity;
        private byte messageType;
        public byte EpsBearerIdentity
        {
            get
            {
                return epsBearerIdentity;
            }
            internal set
            {
                epsBearerIdentity = value;
            }
        }
        public byte ProcedureTransactionIdentity
        {
            get
            {
                return procedureTransactionIdentity;
            }
            private set
            {
                procedureTransactionIdentity = value;
            }
        }
        public byte MessageType
        {
            get
            {
                return messageType;
            }
            private set
            {
                messageType = value;
            }
        }
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.EpsSessionManagement;
            }
        }
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame dataFrame = frame as DataFrame;
            // With no cursor supplied, identification starts from a fresh cursor spanning the
            // whole frame.
            if (cursor == null)
            {
                cursor = new Cursor<byte>(dataFrame.Length, false);
            }
            // Skipping two whole bytes puts the cursor on the third byte, which is read as the
            // message-type key.
            cursor.BitPosition += 8;
            cursor.BitPosition += 8;
            byte b = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
            // The key prefix 2 matches this class's own ParentMessageAttribute value; a third byte
            // of 195 gives {2, 195}, the key that ActivateDefaultEpsBearerContextReject registers.
            byte[] array = new byte[] {2, b};
            Message message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof (EpsSmMessage), context, array);
            // An unregistered message type still yields a generic EpsSmMessage, so identification
            // does not return null here.
            if (message == null)
            {
                message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof (EpsSmMessage));
            }
            return message;
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new EpsSmMessage(identity, frame);
        }
        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Takes a 4-bit field, then moves the cursor 4 more bits so the next two reads start
            // on a later bit position.
            this.EpsBearerIdentity=(byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            cursor.BitPosition += 4;
            this.ProcedureTransactionIdentity=DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.MessageType=DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        }
        
        protected EpsSmMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }
    }
}
