/*
 * Identifies and decodes EPS mobility management messages from a data frame. IdentifyMessage reads
 * a 4-bit security header type and uses it to pick a message class. Values of 12 or more become an
 * EpsServiceRequest, and 2 or 4 become a plain EpsMmMessage. Any other value leads to a lookup of
 * a subclass by its message type byte, after first skipping 48 bits when the value is 1 or 3.
 * DecodeMessage then runs the base decode and reads the same header and message type into
 * properties, also skipping 48 bits for any nonzero header type.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3Eps
{

    #region XmlEnums
    #endregion XmlEnums
    /// <summary>
    /// This class represents the EpsMmMessage(Message) condition.
    /// </summary>
    // Decode stage: 1    // Generation date: 9/6/2013 8:13:05 AM
    [Serializable]    [MessagePath("Layer 3 Messages;EPS;MM")]
    [Message((MessageIdentity)14)]
    [ParentMessage(7, typeof(EpsLayer3Message))]
    public class EpsMmMessage : EpsLayer3Message
    {

 
        #region Element Declarations

        private byte m_SecurityHeaderType;

        public byte SecurityHeaderType
        {
            get { return this.m_SecurityHeaderType; }
            private set { m_SecurityHeaderType = value; }
        }
        private byte m_MessageType;

        public byte MessageType
        {
            get { return this.m_MessageType; }
            private set { m_MessageType = value; }
        }

        #endregion Element Declarations

        #region Overrides

        public override Layer3Protocol Protocol
        {
            get
            {
                // The protocol is reported as the fixed value 14, which the inline note names as
                // EPS mobility management.
                return (Layer3Protocol)(14 /* Eps Mobility Management */);
            }
        }

        #endregion Overrides

        #region Message Identification

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame,
            MessageIdentificationContext context)
        {
            DataFrame dataFrame = frame as DataFrame;
            
            // Without a cursor, a new one sized to the whole frame is created so identification
            // can begin reading the data.
            if (cursor == null)
                cursor = new Cursor<byte>(dataFrame.Length, false);

            byte securityHeaderType = (byte)dataFrame.Data.ToUInt32BigEndian(cursor, 4);
            // The position is advanced separately by the 4 bits just read, so the next read starts
            // after the header field.
            cursor.BitPosition += 4;

            Message message = null;
            // Header types of 12 and above are all treated as service requests, with no message
            // type lookup.
            if (securityHeaderType >= 12)
            {
                message = DecodedMessage.InternalCreateMessage(manager, frame, typeof(EpsServiceRequest));
            }
            else if (securityHeaderType == 2 || securityHeaderType == 4)
            {
                message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(EpsMmMessage));
            }
            else
            {
                if (securityHeaderType == 1 || securityHeaderType == 3)
                {
                    // Skip the message authentication code, the sequence number and the inner header
                    cursor.BitPosition += 32;
                    // For example, header type 1 moves the cursor 32 + 8 + 8 = 48 bits before the
                    // message type byte is read.
                    cursor.BitPosition += 8;
                    cursor.BitPosition += 8;
                }

                byte nasMsgType = dataFrame.Data.ToByteBigEndian(cursor);
                // The key {0x07, type} matches subclass ParentMessage attributes. A type of 83
                // selects LteAuthenticationResponse, whose attribute is {7, 83}.
                message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(EpsMmMessage), context,
                    new byte[] {0x07, nasMsgType});
            }

            // When no subclass matches the key, the frame falls back to a plain EpsMmMessage.
            if (message == null)
                message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(EpsMmMessage));

            return message;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new EpsMmMessage(identity, frame);
        }


        #endregion MessageIdentification

        #region Decode method
        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //call base class decode message function.
            base.DecodeMessage(frame, cursor, context);

            //Member
            SecurityHeaderType = (byte)frame.Data.ToUInt32BigEndian(cursor, 4);
            cursor.BitPosition += 4;
            // Here every nonzero header type skips the 48 bits, including 2 and 4.
            if (SecurityHeaderType != 0)
            {
                cursor.BitPosition += 32; 
                cursor.BitPosition += 8; 
                cursor.BitPosition += 8; 
            }

            //Member
            MessageType = frame.Data.ToByteLittleEndian(cursor);

        }
        #endregion

        #region Constructor
        protected EpsMmMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {

        }
        #endregion

    }
}
