/*
 * Decodes a transmission gap pattern configuration. A five-flag presence bitmap is followed by a
 * fixed sequence of mandatory fields, with optional ones placed at their own positions. Mandatory
 * nested elements and enums are always read. Each optional element is decoded only when its flag
 * is set; otherwise it stays null and consumes no bits. Because the same cursor runs through every
 * call, reordering any step would shift every field that follows.
 */
namespace NORRIRA.Decoder.Messages.L3 {
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    [global::System.Serializable] 
    public class IeTGPS_ConfigurationParams_r8 {
        /// <summary>
        /// Five flags: 0 for Optionaltgl2, 1 for OptionaldeltaSIR2, 2 for OptionaldeltaSIRAfter2, 3
        /// for OptionalnidentifyAbort and 4 for OptionaltreconfirmAbort.
        /// </summary>
        public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.TGMP_r8 tgmp {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.IeTGPRC tgprc {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.IeTGSN tgsn {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.IeTGL tgl1 {
            get;
            internal set;
        }

        /// <summary>
        /// Same type as tgl1 but optional, and null when flag 0 is clear.
        /// </summary>
        public global::NORRIRA.Decoder.Messages.L3.IeTGL Optionaltgl2 {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.IeTGD tgd {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.IeTGPL tgpl1 {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.RPP rpp {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.ITP itp {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.IeUL_DL_Mode ul_DL_Mode {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.DL_FrameType dl_FrameType {
            get;
            internal set;
        }

        /// <summary>
        /// deltaSIR1 and deltaSIRAfter1 are mandatory, while the second pair of the same type is
        /// optional.
        /// </summary>
        public global::NORRIRA.Decoder.Messages.L3.IeDeltaSIR deltaSIR1 {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.IeDeltaSIR deltaSIRAfter1 {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.IeDeltaSIR OptionaldeltaSIR2 {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.IeDeltaSIR OptionaldeltaSIRAfter2 {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.IeNidentifyAbort OptionalnidentifyAbort {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.IeTreconfirmAbort OptionaltreconfirmAbort {
            get;
            internal set;
        }

        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context) {
            var @BitmapOfOptionalFlags = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            // The bitmap comes before every field, so all five presence checks below can rely on
            // it.
            @BitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
            this.BitmapOfOptionalFlags = @BitmapOfOptionalFlags;
            // A 3-bit enum read in place, giving raw values 0 to 7.
            var @tgmp = (global::NORRIRA.Decoder.Messages.L3.TGMP_r8)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3); //enum;
            this.tgmp = @tgmp;
            var @tgprc = new global::NORRIRA.Decoder.Messages.L3.IeTGPRC();
            @tgprc.Decode(frame, cursor, context);
            this.tgprc = @tgprc;
            var @tgsn = new global::NORRIRA.Decoder.Messages.L3.IeTGSN();
            @tgsn.Decode(frame, cursor, context);
            this.tgsn = @tgsn;
            var @tgl1 = new global::NORRIRA.Decoder.Messages.L3.IeTGL();
            @tgl1.Decode(frame, cursor, context);
            this.tgl1 = @tgl1;
            // Flag 0 is tested between tgl1 and tgd rather than at the end, because the optional
            // second length sits at this point in the stream. If the flag is clear, tgd starts
            // right after tgl1.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                var @Optionaltgl2 = new global::NORRIRA.Decoder.Messages.L3.IeTGL();
                @Optionaltgl2.Decode(frame, cursor, context);
                this.Optionaltgl2 = @Optionaltgl2;
            }
            var @tgd = new global::NORRIRA.Decoder.Messages.L3.IeTGD();
            @tgd.Decode(frame, cursor, context);
            this.tgd = @tgd;
            var @tgpl1 = new global::NORRIRA.Decoder.Messages.L3.IeTGPL();
            @tgpl1.Decode(frame, cursor, context);
            this.tgpl1 = @tgpl1;
            // rpp and itp are single-bit enums read back to back, so each can hold only 0 or 1.
            var @rpp = (global::NORRIRA.Decoder.Messages.L3.RPP)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //enum;
            this.rpp = @rpp;
            var @itp = (global::NORRIRA.Decoder.Messages.L3.ITP)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //enum;
            this.itp = @itp;
            var @ul_DL_Mode = new global::NORRIRA.Decoder.Messages.L3.IeUL_DL_Mode();
            @ul_DL_Mode.Decode(frame, cursor, context);
            this.ul_DL_Mode = @ul_DL_Mode;
            // Another single-bit enum, read after the nested ul_DL_Mode element has consumed its
            // own bits.
            var @dl_FrameType = (global::NORRIRA.Decoder.Messages.L3.DL_FrameType)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //enum;
            this.dl_FrameType = @dl_FrameType;
            var @deltaSIR1 = new global::NORRIRA.Decoder.Messages.L3.IeDeltaSIR();
            @deltaSIR1.Decode(frame, cursor, context);
            this.deltaSIR1 = @deltaSIR1;
            var @deltaSIRAfter1 = new global::NORRIRA.Decoder.Messages.L3.IeDeltaSIR();
            @deltaSIRAfter1.Decode(frame, cursor, context);
            this.deltaSIRAfter1 = @deltaSIRAfter1;
            // The remaining optional fields follow the mandatory deltaSIR pair in flag order 1 to
            // 4. For example, with only flag 3 set, OptionalnidentifyAbort is read directly after
            // deltaSIRAfter1.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                var @OptionaldeltaSIR2 = new global::NORRIRA.Decoder.Messages.L3.IeDeltaSIR();
                @OptionaldeltaSIR2.Decode(frame, cursor, context);
                this.OptionaldeltaSIR2 = @OptionaldeltaSIR2;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                var @OptionaldeltaSIRAfter2 = new global::NORRIRA.Decoder.Messages.L3.IeDeltaSIR();
                @OptionaldeltaSIRAfter2.Decode(frame, cursor, context);
                this.OptionaldeltaSIRAfter2 = @OptionaldeltaSIRAfter2;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
                var @OptionalnidentifyAbort = new global::NORRIRA.Decoder.Messages.L3.IeNidentifyAbort();
                @OptionalnidentifyAbort.Decode(frame, cursor, context);
                this.OptionalnidentifyAbort = @OptionalnidentifyAbort;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
                var @OptionaltreconfirmAbort = new global::NORRIRA.Decoder.Messages.L3.IeTreconfirmAbort();
                @OptionaltreconfirmAbort.Decode(frame, cursor, context);
                this.OptionaltreconfirmAbort = @OptionaltreconfirmAbort;
            }
        }
    }
}
