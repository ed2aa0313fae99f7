/*
 * Identifies and decodes the GSM I-frame layer under TupMessage. IdentifyMessage builds a two-byte
 * key from the frame's leading 16 bits and passes it to the framework, which resolves the child
 * class. That class is either under GenericIframe or under GsmIframe. DecodeMessage reads the same
 * 16 bits into the three id properties. Subclasses call it first, so their fields decode from the
 * bits that follow.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable]
    [Message(MessageIdentity.RvBlindSeq)]
    [ParentMessage(0xFF02, typeof(TupMessage))]
    public class GsmIframe : TupMessage
    {
        /// <summary>
        /// The id properties have private setters and are filled only by DecodeMessage.
        /// </summary>
        private byte m_id1High;
        public byte Id1High
        {
            get { return m_id1High; }
            private set { m_id1High = value; }
        }

        private byte m_id1Low;
        public byte Id1Low
        {
            get { return m_id1Low; }
            private set { m_id1Low = value; }
        }

        private byte m_id2;
        public byte Id2
        {
            get { return m_id2; }
            private set { m_id2 = value; }
        }

        #region DecoderFrameworkIntegration

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            var dataFrame = frame as DataFrame;

            Message identifiedMessage = null;

            if (cursor == null)
            {
                // Without a cursor from the caller, one is built over the whole frame length so
                // identification can still read.
                cursor = new Cursor<byte>(dataFrame.Length, false);
            }

            // Worked example: data 0x6A 0x01 at the cursor gives the key {0x06, 0x01}. The low
            // nibble 0xA is skipped and is not part of the key.
            var id1HighNibble = (byte)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 4);
            cursor.BitPosition += 4;
            var firstByte = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);

            var generic = new byte[2];
            generic[0] = id1HighNibble;
            generic[1] = firstByte;

            // The same key is looked up in one of two child hierarchies, chosen per frame.
            if (IsTupGenericFrame(dataFrame))
            {
                identifiedMessage = DecodedMessage.InternalIdentifyMessage(manager, dataFrame, cursor, typeof(GenericIframe), context, generic);
            }
            else
            {
                identifiedMessage = DecodedMessage.InternalIdentifyMessage(manager, dataFrame, cursor, typeof(GsmIframe), context, generic);
            }

            return identifiedMessage;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new GsmIframe(identity, frame);
        }

        #endregion //DecoderFrameworkIntegration

        #region Constructor/Destructor
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // Unlike identification, the low nibble is kept here as Id1Low.
            Id1High = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            Id1Low = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            Id2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        protected GsmIframe(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        { }

        #endregion //Constructor/Destructor
    }
}
