/*
 * Decodes a header from a bit-level frame. It saves the starting bit position, reads a one-byte
 * message type, then a fixed 72-bit block if enough bits remain, and finally at most one body
 * chosen by the message type. Every read goes through the same Cursor in order, so each nested
 * Decode continues exactly where the previous one stopped. For the 72-bit block and the body for
 * types 0x10–0x12, a shortfall in bits sends all remaining bits into an IeConsumeAllRemainingBits
 * instead, and the matching Optional property stays null. Setters are internal, so decoding fills
 * the properties and outside callers only read them.
 */
namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNBDSHeader
    {
        /// <summary>
        /// Captured before any other field is read, so it marks the first bit of the header. It is
        /// later passed to the name decoders of the 0x10–0x12 body and the 0x14–0x16 body.
        /// </summary>
        private IeSaveBitPosition _nbdsHeaderBitPos;
        public IeSaveBitPosition nbdsHeaderBitPos
        {
            get => this._nbdsHeaderBitPos;
            internal set => this._nbdsHeaderBitPos = value;
        }

        private byte _MessageType;
        public byte MessageType
        {
            get => this._MessageType;
            internal set => this._MessageType = value;
        }
        
        /// <summary>
        /// Null when fewer than 72 bits follow the message type. In that case OptionalTruncated0 is
        /// set instead, so exactly one of the two is non-null after Decode.
        /// </summary>
        private TagPart1 _OptionalPart1;
        public TagPart1 OptionalPart1
        {
            get => this._OptionalPart1;
            internal set => this._OptionalPart1 = value;
        }
        
        private IeConsumeAllRemainingBits _OptionalTruncated0;
        public IeConsumeAllRemainingBits OptionalTruncated0 {
            get => _OptionalTruncated0;
            internal set => _OptionalTruncated0 = value;
        }
        
        /// <summary>
        /// Set only when the message type is 0x10, 0x11 or 0x12 and fewer than 32 bits remain at
        /// that point.
        /// </summary>
        private IeConsumeAllRemainingBits _OptionalTruncated1;
        public IeConsumeAllRemainingBits OptionalTruncated1 {
            get => _OptionalTruncated1;
            internal set => _OptionalTruncated1 = value;
        }
        
        /// <summary>
        /// At most one of OptionalMSG_TYPE_OK, OptionalMSG_TYPE_ERROR and OptionalDestName is set,
        /// chosen by MessageType. For any other message type, all three stay null.
        /// </summary>
        private TagMSG_TYPE_OK _OptionalMSG_TYPE_OK;
        public TagMSG_TYPE_OK OptionalMSG_TYPE_OK
        {
            get => this._OptionalMSG_TYPE_OK;
            internal set => this._OptionalMSG_TYPE_OK = value;
        }
        
        private TagMSG_TYPE_ERROR _OptionalMSG_TYPE_ERROR;
        public TagMSG_TYPE_ERROR OptionalMSG_TYPE_ERROR
        {
            get => this._OptionalMSG_TYPE_ERROR;
            internal set => this._OptionalMSG_TYPE_ERROR = value;
        }
        
        private IeNBNSName _OptionalDestName;
        public IeNBNSName OptionalDestName
        {
            get => this._OptionalDestName;
            internal set => this._OptionalDestName = value;
        }
        
        /// <summary>
        /// Fixed block of 72 bits: flag fields of 4+2+1+1 bits fill one byte, then come two id
        /// bytes, four source address bytes and a 16-bit port. That gives 8+16+32+16 = 72, the
        /// figure the outer Decode checks before calling this one.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPart1
        {
            private byte _FlagsDummy;
            public byte FlagsDummy
            {
                get => this._FlagsDummy;
                internal set => this._FlagsDummy = value;
            }

            private byte _FlagsSNT;
            public byte FlagsSNT
            {
                get => this._FlagsSNT;
                internal set => this._FlagsSNT = value;
            }

            private byte _FlagsF;
            public byte FlagsF
            {
                get => this._FlagsF;
                internal set => this._FlagsF = value;
            }

            private byte _FlagsM;
            public byte FlagsM
            {
                get => this._FlagsM;
                internal set => this._FlagsM = value;
            }

            private byte _DgmIDB1;
            public byte DgmIDB1
            {
                get => this._DgmIDB1;
                internal set => this._DgmIDB1 = value;
            }

            private byte _DgmIDB2;
            public byte DgmIDB2
            {
                get => this._DgmIDB2;
                internal set => this._DgmIDB2 = value;
            }

            private byte _SourceIPB1;
            public byte SourceIPB1
            {
                get => this._SourceIPB1;
                internal set => this._SourceIPB1 = value;
            }

            private byte _SourceIPB2;
            public byte SourceIPB2
            {
                get => this._SourceIPB2;
                internal set => this._SourceIPB2 = value;
            }

            private byte _SourceIPB3;
            public byte SourceIPB3
            {
                get => this._SourceIPB3;
                internal set => this._SourceIPB3 = value;
            }

            private byte _SourceIPB4;
            public byte SourceIPB4
            {
                get => this._SourceIPB4;
                internal set => this._SourceIPB4 = value;
            }

            private ushort _SourcePort;
            public ushort SourcePort
            {
                get => this._SourcePort;
                internal set => this._SourcePort = value;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // The four flag fields are read big-endian as 4, 2, 1 and 1 bits in that order,
                // then cast to byte. Their widths add up to 8, so the byte reads after them stay
                // on the same alignment they started with.
                FlagsDummy = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                FlagsSNT = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                FlagsF = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                FlagsM = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                DgmIDB1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                DgmIDB2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // The four address bytes are stored separately in wire order, not combined into
                // one value.
                SourceIPB1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                SourceIPB2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                SourceIPB3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                SourceIPB4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                SourcePort = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
        }

        /// <summary>
        /// Body for message types 0x10–0x12. The caller only checks that 32 bits remain, which
        /// covers the two 16-bit fields. The two names after them are decoded without a further
        /// length check.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagMSG_TYPE_OK
        {
            private ushort _DgmLength;
            public ushort DgmLength
            {
                get => this._DgmLength;
                internal set => this._DgmLength = value;
            }

            private ushort _PacketOffset;
            public ushort PacketOffset
            {
                get => this._PacketOffset;
                internal set => this._PacketOffset = value;
            }

            private IeNBNSName _SourceName;
            public IeNBNSName SourceName
            {
                get => this._SourceName;
                internal set => this._SourceName = value;
            }

            private IeNBNSName _DestName;
            public IeNBNSName DestName
            {
                get => this._DestName;
                internal set => this._DestName = value;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeSaveBitPosition nbdsHeaderBitPos)
            {
                DgmLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                PacketOffset = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                // The source name is read before the destination name. Swapping these calls would
                // give each property the other name's bytes. Both names receive the saved header
                // position rather than the current cursor.
                var newSourceName = new IeNBNSName();
                newSourceName.Decode(frame, cursor, context, nbdsHeaderBitPos);
                SourceName = newSourceName;
                var newDestName = new IeNBNSName();
                newDestName.Decode(frame, cursor, context, nbdsHeaderBitPos);
                DestName = newDestName;
            }
        }
        
        /// <summary>
        /// Body for message type 0x13: a single error byte.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagMSG_TYPE_ERROR
        {
            private byte _ErrorCode;
            public byte ErrorCode
            {
                get => this._ErrorCode;
                internal set => this._ErrorCode = value;
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ErrorCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Must run before MessageType is read, so that the saved position refers to the start
            // of the header and not to the byte after the type.
            var newnbdsHeaderBitPos = new IeSaveBitPosition();
            newnbdsHeaderBitPos.Decode(frame, cursor, context);
            nbdsHeaderBitPos = newnbdsHeaderBitPos;
            MessageType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // 72 is the full size of TagPart1. For example, with 40 bits left, TagPart1 is skipped
            // and those 40 bits are consumed into OptionalTruncated0.
            if (cursor.BitsLeft >= 72)
            {
                var newOptionalPart1 = new TagPart1();
                newOptionalPart1.Decode(frame, cursor, context);
                OptionalPart1 = newOptionalPart1;
            }
            else
            {
                var newOptionalTruncated0 = new IeConsumeAllRemainingBits();
                newOptionalTruncated0.Decode(frame, cursor, context);
                OptionalTruncated0 = newOptionalTruncated0;
            }

            // The body is chosen from MessageType alone. Reading resumes wherever the cursor
            // stands after the block above, including after a truncation.
            if (MessageType == 0x10
                || MessageType == 0x11
                || MessageType == 0x12)
            {
                // 32 bits covers DgmLength plus PacketOffset, two 16-bit reads. With fewer bits,
                // the rest are consumed into OptionalTruncated1 and OptionalMSG_TYPE_OK stays
                // null.
                if (cursor.BitsLeft >= 32)
                {
                    var newOptionalMSG_TYPE_OK = new TagMSG_TYPE_OK();
                    newOptionalMSG_TYPE_OK.Decode(frame, cursor, context, nbdsHeaderBitPos);
                    OptionalMSG_TYPE_OK = newOptionalMSG_TYPE_OK;
                }
                else
                {
                    var newOptionalTruncated1 = new IeConsumeAllRemainingBits();
                    newOptionalTruncated1.Decode(frame, cursor, context);
                    OptionalTruncated1 = newOptionalTruncated1;
                }
            }
            else if (MessageType == 0x13)
            {
                // Reads one byte; no remaining-bit check precedes this branch.
                var newOptionalMSG_TYPE_ERROR = new TagMSG_TYPE_ERROR();
                newOptionalMSG_TYPE_ERROR.Decode(frame, cursor, context);
                OptionalMSG_TYPE_ERROR = newOptionalMSG_TYPE_ERROR;
            }
            else if (MessageType == 0x14
                     || MessageType == 0x15
                     || MessageType == 0x16)
            {
                // For these three types the body is only a destination name, decoded against the
                // saved header position in the same way as the names in TagMSG_TYPE_OK.
                var newOptionalDestName = new IeNBNSName();
                newOptionalDestName.Decode(frame, cursor, context, nbdsHeaderBitPos);
                OptionalDestName = newOptionalDestName;
            }
        }
    }
}
