/*
 * Reads the one-byte type at the head of an MTU GSM v2 frame, both to choose a message class and
 * to decode its value. IdentifyMessage reads the byte as a key and hands it to the framework to
 * pick a child type. DecodeMessage reads the byte again into MessageType. Subclasses such as the
 * downlink report call it first, so the byte is consumed before their own fields.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

namespace NORRIRA.Decoder.Messages.Mtu
{
    [Serializable]
    [MessagePath("Mode Reports;MTU")]
    [ParentMessage(1, typeof(MtuBaseMessage))]
    [Message((MessageIdentity)0)]
    public class MtuGsmV2Message
        : MtuBaseMessage
    {
        private byte _messageType;
        public byte MessageType
        {
            get
            {
                return _messageType;
            }
            // Only DecodeMessage sets this, so it reflects whatever byte the cursor was on then.
            private set
            {
                _messageType = value;
            }
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            Message message = null;
            NORRIRA.DataModel.DataFrame dataFrame = frame as NORRIRA.DataModel.DataFrame;
            // A caller without a cursor gets a new one sized to the whole frame.
            if (cursor == null)
                cursor = new NORRIRA.DataModel.Cursor<byte>(dataFrame.Length, false); // LittleEndian
            // Reading advances the cursor; the byte, widened to int, is the lookup key for the
            // child type.
            byte msgId = DataBitConverter.ToByteLittleEndian(dataFrame.Data, cursor);

            message = DecodedMessage.InternalIdentifyMessage(
                manager, frame, cursor, typeof(MtuGsmV2Message), context, (int)msgId);
            return message;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new MtuGsmV2Message(identity, frame);
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            MessageType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        }

        protected MtuGsmV2Message(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
