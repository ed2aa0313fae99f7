/*
 * Decodes a list of restricted transport channel entries and stores it as a read-only collection.
 * A 5-bit count biased by one is followed by that many IeRestrictedTrChInfo elements, read in
 * order from the shared cursor.
 */
namespace NORRIRA.Decoder.Messages.L3 {
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    [global::System.Serializable] 
    public class IeRestrictedTrChInfoList {
        /// <summary>
        /// Number of entries after the +1 bias, from 1 to 32.
        /// </summary>
        public byte _sequence_1_size {
            get;
            internal set;
        }

        private ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeRestrictedTrChInfo> m__sequence_1;
        /// <summary>
        /// Returns a cached empty list rather than null when no list was decoded or null was
        /// assigned.
        /// </summary>
        public ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeRestrictedTrChInfo> _sequence_1 {
            get {
                if (this.m__sequence_1 == null) {
                    this.m__sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeRestrictedTrChInfo>(new List<NORRIRA.Decoder.Messages.L3.IeRestrictedTrChInfo>());
                }
                return this.m__sequence_1;
            }
            internal set {
                this.m__sequence_1 = value;
            }
        }

        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context) {
            // Five bits give 0 to 31, shifted to 1 to 32; for example, raw 00000 means one entry
            // and raw 11111 means 32.
            var @_sequence_1_size = (byte)((byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            this._sequence_1_size = @_sequence_1_size;
            // Capacity and loop are both bounded by 32, the largest count the 5-bit field can
            // express after the bias.
            var @restrictedTrChInfoList = new List<NORRIRA.Decoder.Messages.L3.IeRestrictedTrChInfo>((@_sequence_1_size > 32 ? 32 : @_sequence_1_size));
            for (int i = 0; i < 32 && i < @_sequence_1_size; i++) {
                var @ieRestrictedTrChInfo = new global::NORRIRA.Decoder.Messages.L3.IeRestrictedTrChInfo();
                @ieRestrictedTrChInfo.Decode(frame, cursor, context);
                @restrictedTrChInfoList.Add(@ieRestrictedTrChInfo);
            }
            this._sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeRestrictedTrChInfo>(@restrictedTrChInfoList);
        }
    }
}
