/*
 * Decodes one satellite's differential correction record from a bit stream. A two-flag presence
 * bitmap is read first, then each field in a fixed order from the shared cursor. The mandatory
 * fields (satellite ID, IODE, UDRE, PRC and RRC) are always decoded. The two trailing enum fields
 * are decoded only when their bitmap flag is set. Nested elements decode themselves with the same
 * frame, cursor and context, so the order of calls here is the order of fields in the stream.
 */
namespace NORRIRA.Decoder.Messages.L3 {
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    [global::System.Serializable] 
    public class IeDGPS_CorrectionSatInfo_r9 {
        /// <summary>
        /// Presence flags for the optional fields: flag 0 gates OptionaludreGrowthRate and flag 1
        /// gates OptionaludreValidityTime.
        /// </summary>
        public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.IeSatID satID {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.IeIODE iode {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.UDRE udre {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.IePRC prc {
            get;
            internal set;
        }

        public global::NORRIRA.Decoder.Messages.L3.IeRRC rrc {
            get;
            internal set;
        }

        /// <summary>
        /// Nullable, so an absent field stays null instead of showing the enum's zero value.
        /// </summary>
        public global::System.Nullable<global::NORRIRA.Decoder.Messages.L3.UDREGrowthRate> OptionaludreGrowthRate {
            get;
            internal set;
        }

        public global::System.Nullable<global::NORRIRA.Decoder.Messages.L3.UDREValidityTime> OptionaludreValidityTime {
            get;
            internal set;
        }

        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context) {
            var @BitmapOfOptionalFlags = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            // The bitmap has to be read before any field, because the optional checks at the end
            // consult it; the 2 matches the two optional fields of this record.
            @BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = @BitmapOfOptionalFlags;
            var @satID = new global::NORRIRA.Decoder.Messages.L3.IeSatID();
            @satID.Decode(frame, cursor, context);
            this.satID = @satID;
            var @iode = new global::NORRIRA.Decoder.Messages.L3.IeIODE();
            @iode.Decode(frame, cursor, context);
            this.iode = @iode;
            // UDRE is a 2-bit enum read in place, so raw values run from 0 to 3 and are cast
            // straight to UDRE.
            var @udre = (global::NORRIRA.Decoder.Messages.L3.UDRE)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2); //enum;
            this.udre = @udre;
            var @prc = new global::NORRIRA.Decoder.Messages.L3.IePRC();
            @prc.Decode(frame, cursor, context);
            this.prc = @prc;
            var @rrc = new global::NORRIRA.Decoder.Messages.L3.IeRRC();
            @rrc.Decode(frame, cursor, context);
            this.rrc = @rrc;
            // The optional fields come after all the mandatory ones. If flag 0 is clear, no bits
            // are consumed here, and the validity time, when present, is read from where the
            // growth rate would have been.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                var @OptionaludreGrowthRate = (global::NORRIRA.Decoder.Messages.L3.UDREGrowthRate)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3); //enum;
                this.OptionaludreGrowthRate = @OptionaludreGrowthRate;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                // Same 3-bit width as the growth rate, so with both flags set the record ends with
                // 6 optional bits.
                var @OptionaludreValidityTime = (global::NORRIRA.Decoder.Messages.L3.UDREValidityTime)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3); //enum;
                this.OptionaludreValidityTime = @OptionaludreValidityTime;
            }
        }
    }
}
