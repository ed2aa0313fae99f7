/*
 * Decodes a radio bearer mapping option whose two members are both optional. A two-flag presence
 * bitmap is read first. The uplink logical channel mappings follow if flag 0 is set, and the
 * downlink mapping list if flag 1 is set. Any combination may be present, including neither, in
 * which case only the bitmap's bits are consumed.
 */
namespace NORRIRA.Decoder.Messages.L3 {
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    [global::System.Serializable] 
    public class IeRB_MappingOption {
        public global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get;
            internal set;
        }

        /// <summary>
        /// Null unless flag 0 was set.
        /// </summary>
        public global::NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMappings Optionalul_LogicalChannelMappings {
            get;
            internal set;
        }

        /// <summary>
        /// Null unless flag 1 was set.
        /// </summary>
        public global::NORRIRA.Decoder.Messages.L3.IeDL_LogicalChannelMappingList Optionaldl_LogicalChannelMappingList {
            get;
            internal set;
        }

        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context) {
            var @BitmapOfOptionalFlags = new global::NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            @BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = @BitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                var @Optionalul_LogicalChannelMappings = new global::NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMappings();
                @Optionalul_LogicalChannelMappings.Decode(frame, cursor, context);
                this.Optionalul_LogicalChannelMappings = @Optionalul_LogicalChannelMappings;
            }
            // Checked after the uplink element has been decoded, so when both are present the
            // downlink list starts where the uplink mappings ended.
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                var @Optionaldl_LogicalChannelMappingList = new global::NORRIRA.Decoder.Messages.L3.IeDL_LogicalChannelMappingList();
                @Optionaldl_LogicalChannelMappingList.Decode(frame, cursor, context);
                this.Optionaldl_LogicalChannelMappingList = @Optionaldl_LogicalChannelMappingList;
            }
        }
    }
}
