/*
 * Decodes a binary log record for an LTE random access (PRACH) request into typed fields. The
 * message class reads the base header, then a one-byte version, and only for versions above 2
 * hands the same frame and cursor to TagVersion3, which reads the body as a series of 32-bit
 * little-endian words. Each word is copied into a four-byte buffer and split into bit fields
 * through its own ReverseCursor, while the frame cursor moves by whole words or by fields read
 * from it directly. Version-gated nested parts add a duplex-mode bit (versions above 3) and an
 * actual transmit power word (versions above 4). Out-of-range values are reported as warnings on
 * the decoder context, and decoding goes on.
 */
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// The attributes give the display name and message identity, and tie this type to its parent
    /// log-record type under a numeric code; the class adds no state beyond the version byte and
    /// the optional version-3 body.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("ML1 Random Access Request"), Message(MessageIdentity.QualcommLteLlRandomAccessRequest), ParentMessage(0xb167, typeof(QualcommLteLogrecordMessage))]
    public class QualcommLteLlRandomAccessRequest : QualcommLteLogrecordMessage
    {
        /// <summary>
        /// Record format version read right after the base header; it selects which optional parts
        /// of the body exist.
        /// </summary>
        private byte version;
        /// <summary>
        /// Stays null when Version is below 3, since DecodeMessage creates it only for Version
        /// greater than 2.
        /// </summary>
        private TagVersion3 optionalVersion3;

        /// <summary>
        /// Builds an undecoded instance for the given identity and frame; the fields are filled
        /// later by DecodeMessage.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteLlRandomAccessRequest(identity, data);
        }

        /// <summary>
        /// Identification does not look at the payload: cursor and context are ignored, and the
        /// framework helper is asked to create this exact type.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteLlRandomAccessRequest));
        }

        /// <summary>
        /// Only passes identity and frame to the base; the fields stay at their defaults until
        /// DecodeMessage runs.
        /// </summary>
        protected QualcommLteLlRandomAccessRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Order matters: the base class must consume its header first so that the cursor sits on
        /// the version byte.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Accepted versions are 3 to 5; anything else gets a warning over the eight bits just
            // before the cursor, but decoding is not stopped. For example, version 7 warns, yet it
            // still decodes the version-3 body and both later parts.
            if (this.Version < 3)
            {
                context.AddRangeFaultWarning("Invalid Version", this.Version, Strings.ToString(20), (int) (cursor.BitPosition - 8), (int) (cursor.BitPosition - 1));
            }
            else if (this.Version > 5)
            {
                context.AddRangeFaultWarning("Invalid Version", this.Version, Strings.ToString(20), (int) (cursor.BitPosition - 8), (int) (cursor.BitPosition - 1));
            }
            // Versions 0 to 2 leave OptionalVersion3 null, so callers must check it before use.
            if (this.Version > 2)
            {
                // The body is decoded into a local and stored only after Decode returns, so an
                // exception inside Decode leaves the property unset.
                TagVersion3 optionalVersion = new TagVersion3();
                optionalVersion.Decode(frame, cursor, context, this.Version);
                this.OptionalVersion3 = optionalVersion;
            }
        }

        public byte Version
        {
            get
            {
                return this.version;
            }
            internal set
            {
                this.version = value;
            }
        }

        public TagVersion3 OptionalVersion3
        {
            get
            {
                return this.optionalVersion3;
            }
            internal set
            {
                this.optionalVersion3 = value;
            }
        }

        /// <summary>
        /// Body present from version 3 on; Decode fills it from four 32-bit words plus the
        /// version-gated extras.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion3
        {
            private byte preambleSequence;
            private ushort physicalRootIndex;
            private ushort cyclicShift;
            private sbyte prachTxPower;
            private ushort betaPrach;
            private byte nRaPrb;
            private byte preambleFormat;
            /// <summary>
            /// Set only when Version is above 3; otherwise null.
            /// </summary>
            private QualcommLteLlRandomAccessRequest.TagVersion3.TagVersion4 optionalVersion4;
            /// <summary>
            /// This and the four nullable fields after it get values only when Version is above 3
            /// and the duplex mode is TDD; otherwise they stay null.
            /// </summary>
            private byte? optionalFRa;
            private ResourceReoccurring? optionalT0Ra;
            private RaLocation? optionalT1Ra;
            private byte? optionalT2Ra;
            private DensityPer10ms? optionalDRa;
            private ushort prachTimingSFN;
            private byte prachTimingSubFn;
            private ushort prachWindowStartSFN;
            private byte prachWindowStartSubFn;
            private ushort prachWindowEndSFN;
            private byte prachWindowEndSubFn;
            private ushort raRnti;
            /// <summary>
            /// Set only when Version is above 4; otherwise null.
            /// </summary>
            private QualcommLteLlRandomAccessRequest.TagVersion3.TagVersion5 optionalVersion5;

            public byte PreambleSequence
            {
                get
                {
                    return this.preambleSequence;
                }
                internal set
                {
                    this.preambleSequence = value;
                }
            }

            public ushort PhysicalRootIndex
            {
                get
                {
                    return this.physicalRootIndex;
                }
                internal set
                {
                    this.physicalRootIndex = value;
                }
            }

            public ushort CyclicShift
            {
                get
                {
                    return this.cyclicShift;
                }
                internal set
                {
                    this.cyclicShift = value;
                }
            }

            public sbyte PrachTxPower
            {
                get
                {
                    return this.prachTxPower;
                }
                internal set
                {
                    this.prachTxPower = value;
                }
            }

            public ushort BetaPrach
            {
                get
                {
                    return this.betaPrach;
                }
                internal set
                {
                    this.betaPrach = value;
                }
            }

            public byte NRaPrb
            {
                get
                {
                    return this.nRaPrb;
                }
                internal set
                {
                    this.nRaPrb = value;
                }
            }

            public byte PreambleFormat
            {
                get
                {
                    return this.preambleFormat;
                }
                internal set
                {
                    this.preambleFormat = value;
                }
            }

            public QualcommLteLlRandomAccessRequest.TagVersion3.TagVersion4 OptionalVersion4
            {
                get
                {
                    return this.optionalVersion4;
                }
                internal set
                {
                    this.optionalVersion4 = value;
                }
            }

            public byte? OptionalFRa
            {
                get
                {
                    return this.optionalFRa;
                }
                internal set
                {
                    this.optionalFRa = value;
                }
            }

            public ResourceReoccurring? OptionalT0Ra
            {
                get
                {
                    return this.optionalT0Ra;
                }
                internal set
                {
                    this.optionalT0Ra = value;
                }
            }

            public RaLocation? OptionalT1Ra
            {
                get
                {
                    return this.optionalT1Ra;
                }
                internal set
                {
                    this.optionalT1Ra = value;
                }
            }

            public byte? OptionalT2Ra
            {
                get
                {
                    return this.optionalT2Ra;
                }
                internal set
                {
                    this.optionalT2Ra = value;
                }
            }

            public DensityPer10ms? OptionalDRa
            {
                get
                {
                    return this.optionalDRa;
                }
                internal set
                {
                    this.optionalDRa = value;
                }
            }

            public ushort PrachTimingSFN
            {
                get
                {
                    return this.prachTimingSFN;
                }
                internal set
                {
                    this.prachTimingSFN = value;
                }
            }

            public byte PrachTimingSubFn
            {
                get
                {
                    return this.prachTimingSubFn;
                }
                internal set
                {
                    this.prachTimingSubFn = value;
                }
            }

            public ushort PrachWindowStartSFN
            {
                get
                {
                    return this.prachWindowStartSFN;
                }
                internal set
                {
                    this.prachWindowStartSFN = value;
                }
            }

            public byte PrachWindowStartSubFn
            {
                get
                {
                    return this.prachWindowStartSubFn;
                }
                internal set
                {
                    this.prachWindowStartSubFn = value;
                }
            }

            public ushort PrachWindowEndSFN
            {
                get
                {
                    return this.prachWindowEndSFN;
                }
                internal set
                {
                    this.prachWindowEndSFN = value;
                }
            }

            public byte PrachWindowEndSubFn
            {
                get
                {
                    return this.prachWindowEndSubFn;
                }
                internal set
                {
                    this.prachWindowEndSubFn = value;
                }
            }

            public ushort RaRnti
            {
                get
                {
                    return this.raRnti;
                }
                internal set
                {
                    this.raRnti = value;
                }
            }

            public QualcommLteLlRandomAccessRequest.TagVersion3.TagVersion5 OptionalVersion5
            {
                get
                {
                    return this.optionalVersion5;
                }
                internal set
                {
                    this.optionalVersion5 = value;
                }
            }

            /// <summary>
            /// Version is the outer message's version, passed in because the layout depends on it.
            /// Each 32-bit word is read little-endian from the frame, then copied most-significant
            /// byte first into a buffer, so 0x11223344 becomes {0x11, 0x22, 0x33, 0x44}, and fields
            /// are pulled from that buffer through a fresh ReverseCursor.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
            {
                // The first 24 bits after the version byte are skipped without being decoded.
                cursor.Move(0x18);
                uint num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 0x20);
                byte[] dataBufferOriginal = new byte[4];
                Cursor originalCursor = new ReverseCursor(0x20, true);
                dataBufferOriginal[0] = (byte) ((num >> 0x18) & 0xff);
                dataBufferOriginal[1] = (byte) ((num >> 0x10) & 0xff);
                dataBufferOriginal[2] = (byte) ((num >> 8) & 0xff);
                dataBufferOriginal[3] = (byte) (num & 0xff);
                // First word layout: 6-bit preamble sequence, 10-bit root index and 10-bit cyclic
                // shift, followed by a 6-bit skip; 6 + 10 + 10 + 6 = 32.
                this.PreambleSequence = (byte) DataBitConverter.ToUInt32BigEndian(dataBufferOriginal, originalCursor, 6);
                this.PhysicalRootIndex = (ushort) DataBitConverter.ToUInt32BigEndian(dataBufferOriginal, originalCursor, 10);
                // A root index outside 1 to 838 only produces a warning; the value is kept.
                if ((this.PhysicalRootIndex < 1) || (this.PhysicalRootIndex > 0x346))
                {
                    context.AddRangeFaultWarning("PhysicalRootIndex", this.PhysicalRootIndex, Strings.ToString(11), (int) (cursor.BitPosition - 10), (int) (cursor.BitPosition - 1));
                }
                this.CyclicShift = (ushort) DataBitConverter.ToUInt32BigEndian(dataBufferOriginal, originalCursor, 10);
                // Cyclic shift is unsigned, so only the upper bound of 838 is checked.
                if (this.CyclicShift > 0x346)
                {
                    context.AddRangeFaultWarning("CyclicShift", this.CyclicShift, Strings.ToString(2), (int) (cursor.BitPosition - 10), (int) (cursor.BitPosition - 1));
                }
                // Skipping the last 6 bits completes the first word; this moves only the local
                // buffer cursor, not the frame cursor.
                originalCursor.Move(6);
                uint num2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 0x20);
                byte[] buffer2 = new byte[4];
                Cursor cursor3 = new ReverseCursor(0x20, true);
                buffer2[0] = (byte) ((num2 >> 0x18) & 0xff);
                buffer2[1] = (byte) ((num2 >> 0x10) & 0xff);
                buffer2[2] = (byte) ((num2 >> 8) & 0xff);
                buffer2[3] = (byte) (num2 & 0xff);
                // Second word: signed 8-bit transmit power, 11-bit beta, 7-bit PRB value, 3-bit
                // preamble format, 2 skipped bits, then 1 bit that is either the duplex mode or
                // skipped; 8 + 11 + 7 + 3 + 2 + 1 = 32.
                this.PrachTxPower = DataBitConverter.ToSByteBigEndian(new Data(buffer2), cursor3);
                // Transmit power is accepted from -112 to 50; values outside that range produce a
                // warning only.
                if (this.PrachTxPower < -112)
                {
                    context.AddRangeFaultWarning("PrachTxPower", this.PrachTxPower, Strings.ToString(6), (int) (cursor.BitPosition - 8), (int) (cursor.BitPosition - 1));
                }
                else if (this.PrachTxPower > 0x32)
                {
                    context.AddRangeFaultWarning("PrachTxPower", this.PrachTxPower, Strings.ToString(6), (int) (cursor.BitPosition - 8), (int) (cursor.BitPosition - 1));
                }
                this.BetaPrach = (ushort) DataBitConverter.ToUInt32BigEndian(buffer2, cursor3, 11);
                this.NRaPrb = (byte) DataBitConverter.ToUInt32BigEndian(buffer2, cursor3, 7);
                // NRaPrb values above 104 produce a warning.
                if (this.NRaPrb > 0x68)
                {
                    context.AddRangeFaultWarning("NRaPrb", this.NRaPrb, Strings.ToString(6), (int) (cursor.BitPosition - 7), (int) (cursor.BitPosition - 1));
                }
                this.PreambleFormat = (byte) DataBitConverter.ToUInt32BigEndian(buffer2, cursor3, 3);
                // Preamble formats above 4 produce a warning.
                if (this.PreambleFormat > 4)
                {
                    context.AddRangeFaultWarning("PreambleFormat", this.PreambleFormat, Strings.ToString(2), (int) (cursor.BitPosition - 3), (int) (cursor.BitPosition - 1));
                }
                cursor3.Move(2);
                // TagVersion4 reads its single bit from the second-word buffer through the same
                // local cursor, not from the frame, so it continues right after the 2 skipped
                // bits.
                if (Version > 3)
                {
                    TagVersion4 optionalVersion = new TagVersion4();
                    optionalVersion.Decode(new DataFrame(buffer2, buffer2.Length), cursor3, context);
                    this.OptionalVersion4 = optionalVersion;
                }
                else
                {
                    // Version 3 has no duplex bit, so the bit is skipped on the local cursor
                    // instead.
                    cursor3.Move(1);
                }
                // OptionalVersion4 is non-null here because it was set under the same Version > 3
                // condition above.
                if (Version > 3)
                {
                    if (this.OptionalVersion4.DuplexMode == SystemDuplexMode.TDD)
                    {
                        // TDD fields are read straight from the frame cursor: 3 + 2 + 1 + 2 + 3
                        // bits plus a 5-bit skip make 16 bits, the same 16 bits that the non-TDD
                        // branch skips, so both branches leave the frame cursor at the same place.
                        this.OptionalFRa = new byte?((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                        byte? optionalFRa = this.OptionalFRa;
                        // The HasValue test keeps a null value from warning; since the value was
                        // just assigned, in practice only values above 5 warn.
                        if ((optionalFRa.GetValueOrDefault() > 5) & optionalFRa.HasValue)
                        {
                            context.AddRangeFaultWarning("OptionalFRa", this.OptionalFRa, Strings.ToString(0), (int) (cursor.BitPosition - 3), (int) (cursor.BitPosition - 1));
                        }
                        // The enum casts accept any bit pattern and do not check that it is a
                        // defined member.
                        this.OptionalT0Ra = new ResourceReoccurring?((ResourceReoccurring) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                        this.OptionalT1Ra = new RaLocation?((RaLocation) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                        this.OptionalT2Ra = new byte?((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                        int num4 = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        this.OptionalDRa = new DensityPer10ms?((DensityPer10ms) num4);
                        cursor.Move(5);
                    }
                    else
                    {
                        // Non-TDD records carry the same 16 bits, but they are skipped without
                        // decoding.
                        cursor.Move(0x10);
                    }
                }
                // Third word: 12-bit SFN and 4-bit subframe for the PRACH timing, then the same
                // pair for the window start; 12 + 4 + 12 + 4 = 32.
                uint num5 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 0x20);
                byte[] buffer3 = new byte[4];
                Cursor cursor4 = new ReverseCursor(0x20, true);
                buffer3[0] = (byte) ((num5 >> 0x18) & 0xff);
                buffer3[1] = (byte) ((num5 >> 0x10) & 0xff);
                buffer3[2] = (byte) ((num5 >> 8) & 0xff);
                buffer3[3] = (byte) (num5 & 0xff);
                this.PrachTimingSFN = (ushort) DataBitConverter.ToUInt32BigEndian(buffer3, cursor4, 12);
                this.PrachTimingSubFn = (byte) DataBitConverter.ToUInt32BigEndian(buffer3, cursor4, 4);
                // Subframe numbers above 9 warn, because an LTE radio frame has ten subframes
                // numbered 0 to 9.
                if (this.PrachTimingSubFn > 9)
                {
                    context.AddRangeFaultWarning("PrachTimingSubFn", this.PrachTimingSubFn, Strings.ToString(0), (int) (cursor.BitPosition - 4), (int) (cursor.BitPosition - 1));
                }
                this.PrachWindowStartSFN = (ushort) DataBitConverter.ToUInt32BigEndian(buffer3, cursor4, 12);
                this.PrachWindowStartSubFn = (byte) DataBitConverter.ToUInt32BigEndian(buffer3, cursor4, 4);
                if (this.PrachWindowStartSubFn > 9)
                {
                    context.AddRangeFaultWarning("PrachWindowStartSubFn", this.PrachWindowStartSubFn, Strings.ToString(0), (int) (cursor.BitPosition - 4), (int) (cursor.BitPosition - 1));
                }
                // Fourth word: 12-bit window end SFN, 4-bit subframe and a 16-bit RA-RNTI; 12 + 4
                // + 16 = 32.
                uint num6 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 0x20);
                byte[] buffer4 = new byte[4];
                Cursor cursor5 = new ReverseCursor(0x20, true);
                buffer4[0] = (byte) ((num6 >> 0x18) & 0xff);
                buffer4[1] = (byte) ((num6 >> 0x10) & 0xff);
                buffer4[2] = (byte) ((num6 >> 8) & 0xff);
                buffer4[3] = (byte) (num6 & 0xff);
                this.PrachWindowEndSFN = (ushort) DataBitConverter.ToUInt32BigEndian(buffer4, cursor5, 12);
                this.PrachWindowEndSubFn = (byte) DataBitConverter.ToUInt32BigEndian(buffer4, cursor5, 4);
                if (this.PrachWindowEndSubFn > 9)
                {
                    context.AddRangeFaultWarning("PrachWindowEndSubFn", this.PrachWindowEndSubFn, Strings.ToString(0), (int) (cursor.BitPosition - 4), (int) (cursor.BitPosition - 1));
                }
                // RA-RNTI takes the remaining 16 bits of the fourth word and has no range check.
                this.RaRnti = DataBitConverter.ToUInt16BigEndian(buffer4, cursor5);
                // From version 4 on, a further 16 bits are skipped on the frame cursor before the
                // optional version-5 word.
                if (Version > 3)
                {
                    cursor.Move(0x10);
                    if (Version > 4)
                    {
                        // Versions above 4 add one more 32-bit word that holds the actual transmit
                        // power.
                        TagVersion5 optionalVersion = new TagVersion5();
                        optionalVersion.Decode(frame, cursor, context);
                        this.OptionalVersion5 = optionalVersion;
                    }
                }
            }

            public TagVersion3()
            {
            }

            /// <summary>
            /// Holds the duplex-mode bit that, from version 4 on, decides whether the TDD fields
            /// are decoded.
            /// </summary>
            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersion4
            {
                private SystemDuplexMode duplexMode;

                /// <summary>
                /// The frame passed in is the four-byte second-word buffer and the cursor is its
                /// local cursor, so this reads the final bit of that word, not data from the record
                /// frame.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    int num = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    // The single bit is cast to SystemDuplexMode without validation; the caller
                    // compares it only against TDD.
                    this.DuplexMode = (SystemDuplexMode) num;
                }

                public SystemDuplexMode DuplexMode
                {
                    get
                    {
                        return this.duplexMode;
                    }
                    internal set
                    {
                        this.duplexMode = value;
                    }
                }
            }

            /// <summary>
            /// Extra word present only when Version is above 4.
            /// </summary>
            [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersion5
            {
                private sbyte prachActualTxPower;

                /// <summary>
                /// Reads one 32-bit word from the frame, copies it into a buffer like the outer
                /// words, and takes the signed first byte as the actual transmit power; the other
                /// 24 bits are skipped on the local cursor. Unlike PrachTxPower, the value gets no
                /// range check.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    uint num = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 0x20);
                    byte[] buffer = new byte[4];
                    Cursor cursor2 = new ReverseCursor(0x20, true);
                    buffer[0] = (byte) ((num >> 0x18) & 0xff);
                    buffer[1] = (byte) ((num >> 0x10) & 0xff);
                    buffer[2] = (byte) ((num >> 8) & 0xff);
                    buffer[3] = (byte) (num & 0xff);
                    this.PrachActualTxPower = DataBitConverter.ToSByteBigEndian(new Data(buffer), cursor2);
                    cursor2.Move(0x18);
                }

                public TagVersion5()
                {
                }

                public sbyte PrachActualTxPower
                {
                    get
                    {
                        return this.prachActualTxPower;
                    }
                    internal set
                    {
                        this.prachActualTxPower = value;
                    }
                }
            }
        }
    }
}
