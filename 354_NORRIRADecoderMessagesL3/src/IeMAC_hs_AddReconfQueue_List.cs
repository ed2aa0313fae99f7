/*
 * Decodes a list of MAC-hs add/reconfigure queue entries into a read-only collection. A 3-bit
 * count biased by one is followed by that many IeMAC_hs_AddReconfQueue elements, read one after
 * another from the shared cursor.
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
    public class IeMAC_hs_AddReconfQueue_List {
        /// <summary>
        /// Decoded entry count after adding one, ranging from 1 to 8.
        /// </summary>
        public byte _sequence_1_size {
            get;
            internal set;
        }

        private ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeMAC_hs_AddReconfQueue> m__sequence_1;
        /// <summary>
        /// Lazily substitutes and caches an empty read-only list when nothing has been assigned, so
        /// callers never see null.
        /// </summary>
        public ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeMAC_hs_AddReconfQueue> _sequence_1 {
            get {
                if (this.m__sequence_1 == null) {
                    this.m__sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeMAC_hs_AddReconfQueue>(new List<NORRIRA.Decoder.Messages.L3.IeMAC_hs_AddReconfQueue>());
                }
                return this.m__sequence_1;
            }
            internal set {
                this.m__sequence_1 = value;
            }
        }

        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context) {
            // Example: bits 011 give 3, plus one, so four queue entries follow.
            var @_sequence_1_size = (byte)((byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            this._sequence_1_size = @_sequence_1_size;
            // Both the initial capacity and the loop bound use the smaller of the count and 8.
            // Each element consumes its own bits from the cursor before the next one is read.
            var @mAC_hs_AddReconfQueue_List = new List<NORRIRA.Decoder.Messages.L3.IeMAC_hs_AddReconfQueue>((@_sequence_1_size > 8 ? 8 : @_sequence_1_size));
            for (int i = 0; i < 8 && i < @_sequence_1_size; i++) {
                var @ieMAC_hs_AddReconfQueue = new global::NORRIRA.Decoder.Messages.L3.IeMAC_hs_AddReconfQueue();
                @ieMAC_hs_AddReconfQueue.Decode(frame, cursor, context);
                @mAC_hs_AddReconfQueue_List.Add(@ieMAC_hs_AddReconfQueue);
            }
            // Wrapping the list keeps callers from adding or removing entries through the public
            // property.
            this._sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeMAC_hs_AddReconfQueue>(@mAC_hs_AddReconfQueue_List);
        }
    }
}
