/*
 * Decodes a fixed 176-bit little-endian header: a 16-bit direction flag, two 32-bit words split
 * into a reserved field and the message length, then message type, checksum and frame number. The
 * static IdentifyMessage walks the same layout by bit offsets, reads only the message type and
 * hands it to InternalIdentifyMessage as the key for choosing a derived message. Because of this,
 * the offsets there and the read order in DecodeMessage must stay in step. CreateMessage
 * constructs the instance that the base class's deferred decode later fills through the overridden
 * DecodeMessage.
 */
namespace NORRIRA.Decoder.Messages.Pesq
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// Class for decoding of message Pesq.
    /// </summary>
    /// <remarks>
    /// Description from Source Material:
    /// Class Description:
    /// 
    /// Decoded message: 
    /// 
    /// Sw Group: WCDMA_CDMA_FL_v13.0_1
    /// 0_Notes:                                                                                                                                                                                                                                                            
    /// 1_Group:                                                                                                                                                                                                                                                            
    /// 2_Version:   13.0                                                                                                                                                                                                                                                   
    /// 3_Timestamp: 10-11-2012 11:35                                                                                                                                                                                                                                       
    /// 4_Note:      Transparent message mainly for Debug.
    /// 
    /// Message type: Non defined UDP message 
    ///  
    /// Cross Reference(s):
    /// </remarks>
    [Serializable]
    [Message((MessageIdentity)0)]
    [MessagePath("Mode Reports;PESQ")]
    [ParentMessage((Int32)12544, typeof(PesqBaseMessage))]
    public class PesqMessage : PesqBaseMessage
    {
        /// <summary>
        /// Whichever of the two words at bits 16 to 79 the swap in DecodeMessage treats as
        /// reserved.
        /// </summary>
        private UInt32 _headerReserved;
        public UInt32 HeaderReserved
        {
            get
            {
                return this._headerReserved;
            }
            private set
            {
                this._headerReserved = value;
            }
        }
        private UInt32 _messageLength;
        public UInt32 MessageLength
        {
            get
            {
                return this._messageLength;
            }
            private set
            {
                this._messageLength = value;
            }
        }
        private UInt32 _messageType;
        public UInt32 MessageType
        {
            get
            {
                return this._messageType;
            }
            private set
            {
                this._messageType = value;
            }
        }
        private UInt32 _checksum;
        public UInt32 Checksum
        {
            get
            {
                return this._checksum;
            }
            private set
            {
                this._checksum = value;
            }
        }
        private UInt32 _frameNumber;
        public UInt32 FrameNumber
        {
            get
            {
                return this._frameNumber;
            }
            private set
            {
                this._frameNumber = value;
            }
        }
        private MessageDirection _pesqDirection;
        public MessageDirection PesqDirection
        {
            get
            {
                return this._pesqDirection;
            }
            private set
            {
                this._pesqDirection = value;
            }
        }

        /// <summary>
        /// The message type read here is the key for the derived-message lookup; for example,
        /// StartPesqVersion2 declares key 81.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // A direct cast, so a frame that is not a DataFrame throws InvalidCastException here
            // rather than returning null as the base does.
            DataFrame df = (DataFrame)frame;
            if (cursor == null)
            {
                cursor = new Cursor<byte>(df.Length, false);
            }
            // Skips the 16-bit direction and the two 32-bit words (16 + 32 + 32 = 80 bits), the
            // same fields DecodeMessage reads first.
            cursor.BitPosition += 80;
            Int32 messageType = (Int32)DataBitConverter.ToUInt32LittleEndian(df.Data, cursor);
            // Skips the checksum and frame number, so the cursor passed on sits at bit 176, just
            // past the 22-byte header that DecodeMessage reads.
            cursor.BitPosition += 64;

            return InternalIdentifyMessage(manager, frame, cursor, typeof(PesqMessage), context, messageType);
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PesqMessage(identity, frame);
        }

        /// <summary>
        /// Does not call the base override, so Version is not read and the cursor starts at the
        /// direction word. The field order here must match the bit offsets used by IdentifyMessage.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // BtsToUe only when the leading 16-bit word equals 1; every other value, 0 included,
            // maps to UeToBts.
            PesqDirection = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor) == 1 ? MessageDirection.BtsToUe : MessageDirection.UeToBts;
            UInt32 tempValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            UInt32 nextValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // The two words keep their order unless the first is non-zero and the second is zero,
            // in which case they are swapped. Words 0 and 40 give reserved 0 and length 40, while
            // 40 and 0 give length 40 and reserved 0; two zeros leave both at 0.
            if (nextValue != 0 || tempValue == 0)
            {
                HeaderReserved = tempValue;
                MessageLength = nextValue;
            }
            else
            {
                HeaderReserved = nextValue;
                MessageLength = tempValue;
            }
            MessageType = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Checksum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            FrameNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }


        protected PesqMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

}// NORRIRA.Decoder.Messages.Pesq
