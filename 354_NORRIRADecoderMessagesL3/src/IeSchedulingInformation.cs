/*
 * Decodes scheduling information. The stream holds a two-flag presence bitmap, an optional segment
 * count, a 4-bit choice of repetition period with its matching value, and an optional offset list.
 * Exactly one repetition property is filled for selector values 0 to 10, each read with a width
 * that grows with the period. The bitmap is read first, but its second flag is only consulted
 * after the choice, so the offset list follows the repetition value in the stream.
 */
namespace NORRIRA.Decoder.Messages.L3 {
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    [global::System.Serializable] 
    public class IeSchedulingInformation {
        /// <summary>
        /// Flag 0 gates OptionalsegCount; flag 1 gates Optionalsib_PosOffsetInfo.
        /// </summary>
        public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsscheduling {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.IeSegCount OptionalsegCount {
            get;
            internal set;
        }

        /// <summary>
        /// Raw 4-bit selector naming which repetition property is set: 0 for rep4, up to 10 for
        /// rep4096.
        /// </summary>
        public byte _choice_2 {
            get;
            internal set;
        }

        /// <summary>
        /// Each repetition property is nullable, so only the chosen one is non-null after decoding.
        /// </summary>
        public global::System.Nullable<byte> Optionalrep4 {
            get;
            internal set;
        }

        public global::System.Nullable<byte> Optionalrep8 {
            get;
            internal set;
        }

        public global::System.Nullable<byte> Optionalrep16 {
            get;
            internal set;
        }

        public global::System.Nullable<byte> Optionalrep32 {
            get;
            internal set;
        }

        public global::System.Nullable<byte> Optionalrep64 {
            get;
            internal set;
        }

        public global::System.Nullable<byte> Optionalrep128 {
            get;
            internal set;
        }

        public global::System.Nullable<byte> Optionalrep256 {
            get;
            internal set;
        }

        public global::System.Nullable<byte> Optionalrep512 {
            get;
            internal set;
        }

        /// <summary>
        /// Values for the three largest periods need more than 8 bits, so they are held as ushort.
        /// </summary>
        public global::System.Nullable<ushort> Optionalrep1024 {
            get;
            internal set;
        }

        public global::System.Nullable<ushort> Optionalrep2048 {
            get;
            internal set;
        }

        public global::System.Nullable<ushort> Optionalrep4096 {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.IeSibOFF_List Optionalsib_PosOffsetInfo {
            get;
            internal set;
        }

        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context) {
            var @BitmapOfOptionalFlagsscheduling = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            @BitmapOfOptionalFlagsscheduling.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlagsscheduling = @BitmapOfOptionalFlagsscheduling;
            // A segment count, when present, sits between the bitmap and the repetition choice.
            if (this.BitmapOfOptionalFlagsscheduling.BitFlagIsValidAndEnabled(0)) {
                var @OptionalsegCount = new global::NORRIRA.Decoder.Messages.L3.IeSegCount();
                @OptionalsegCount.Decode(frame, cursor, context);
                this.OptionalsegCount = @OptionalsegCount;
            }
            // The choice is mandatory and is read whether or not a segment count came before it.
            var @_choice_2 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this._choice_2 = @_choice_2;
            // In the bit-count cases, the value width is one less than the base-2 log of the
            // period: rep4 reads 1 bit, rep64 reads 5 bits (0 to 31) and rep4096 reads 11 bits (0
            // to 2047). Selectors 11 to 15 match no case, so no value is read and all repetition
            // properties stay null.
            switch (@_choice_2) {
                case 0: {
                    var @Optionalrep4 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.Optionalrep4 = @Optionalrep4;
                    break;
                }
                case 1: {
                    var @Optionalrep8 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    this.Optionalrep8 = @Optionalrep8;
                    break;
                }
                case 2: {
                    var @Optionalrep16 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    this.Optionalrep16 = @Optionalrep16;
                    break;
                }
                case 3: {
                    var @Optionalrep32 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    this.Optionalrep32 = @Optionalrep32;
                    break;
                }
                case 4: {
                    var @Optionalrep64 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                    this.Optionalrep64 = @Optionalrep64;
                    break;
                }
                case 5: {
                    var @Optionalrep128 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                    this.Optionalrep128 = @Optionalrep128;
                    break;
                }
                case 6: {
                    var @Optionalrep256 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                    this.Optionalrep256 = @Optionalrep256;
                    break;
                }
                case 7: {
                    // The rep512 value is read with ToByteBigEndian instead of a bit-count call.
                    var @Optionalrep512 = (byte)global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    this.Optionalrep512 = @Optionalrep512;
                    break;
                }
                case 8: {
                    // Nine bits allow 0 to 511, above the byte range, hence the ushort cast.
                    var @Optionalrep1024 = (ushort)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
                    this.Optionalrep1024 = @Optionalrep1024;
                    break;
                }
                case 9: {
                    var @Optionalrep2048 = (ushort)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
                    this.Optionalrep2048 = @Optionalrep2048;
                    break;
                }
                case 10: {
                    var @Optionalrep4096 = (ushort)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
                    this.Optionalrep4096 = @Optionalrep4096;
                    break;
                }
            }
            // Flag 1 is tested only now, after the repetition value has been consumed, to match
            // the field order in the stream.
            if (this.BitmapOfOptionalFlagsscheduling.BitFlagIsValidAndEnabled(1)) {
                var @Optionalsib_PosOffsetInfo = new global::NORRIRA.Decoder.Messages.L3.IeSibOFF_List();
                @Optionalsib_PosOffsetInfo.Decode(frame, cursor, context);
                this.Optionalsib_PosOffsetInfo = @Optionalsib_PosOffsetInfo;
            }
        }
    }
}
