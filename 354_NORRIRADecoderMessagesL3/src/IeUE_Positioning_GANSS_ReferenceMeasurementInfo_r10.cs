/*
 * Decodes GANSS reference measurement information: a one-flag presence bitmap, then an optional
 * signal identifier when that flag is set, then the mandatory satellite information list.
 */
namespace NORRIRA.Decoder.Messages.L3 {
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    [global::System.Serializable] 
    public class IeUE_Positioning_GANSS_ReferenceMeasurementInfo_r10 {
        public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get;
            internal set;
        }

        /// <summary>
        /// Null when flag 0 is clear.
        /// </summary>
        public global::NORRIRA.Decoder.Messages.L3.IeGANSS_Signal_Id OptionalganssSignalId {
            get;
            internal set;
        }

        /// <summary>
        /// Always populated after Decode, whatever the flag says.
        /// </summary>
        public global::NORRIRA.Decoder.Messages.L3.IeGANSSSatelliteInformationList_r10 satelliteInformationList {
            get;
            internal set;
        }

        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context) {
            var @BitmapOfOptionalFlags = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            // A single flag is decoded, matching the one optional member.
            @BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = @BitmapOfOptionalFlags;
            // The optional signal ID comes before the list, so when it is absent the list begins
            // immediately after the bitmap.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                var @OptionalganssSignalId = new global::NORRIRA.Decoder.Messages.L3.IeGANSS_Signal_Id();
                @OptionalganssSignalId.Decode(frame, cursor, context);
                this.OptionalganssSignalId = @OptionalganssSignalId;
            }
            var @satelliteInformationList = new global::NORRIRA.Decoder.Messages.L3.IeGANSSSatelliteInformationList_r10();
            @satelliteInformationList.Decode(frame, cursor, context);
            this.satelliteInformationList = @satelliteInformationList;
        }
    }
}
