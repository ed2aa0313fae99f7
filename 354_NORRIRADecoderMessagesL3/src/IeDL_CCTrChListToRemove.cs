/*
 * Decodes a length-prefixed list of TFCS identities and exposes it as a read-only collection. A
 * 3-bit count field, biased by one, is followed by that many IeTFCS_IdentityPlain elements read
 * back to back from the cursor.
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
    public class IeDL_CCTrChListToRemove {
        /// <summary>
        /// Element count after the +1 bias, so 1 to 8 for a 3-bit field.
        /// </summary>
        public byte _sequence_1_size {
            get;
            internal set;
        }

        private ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeTFCS_IdentityPlain> m__sequence_1;
        /// <summary>
        /// Never returns null: when the list was never set, or was set to null, the getter builds
        /// and caches an empty read-only list.
        /// </summary>
        public ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeTFCS_IdentityPlain> _sequence_1 {
            get {
                if (this.m__sequence_1 == null) {
                    this.m__sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeTFCS_IdentityPlain>(new List<NORRIRA.Decoder.Messages.L3.IeTFCS_IdentityPlain>());
                }
                return this.m__sequence_1;
            }
            internal set {
                this.m__sequence_1 = value;
            }
        }

        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context) {
            // A raw 3-bit value of 0 means one element and raw 7 gives 8. The sum is computed as
            // an int and narrowed back to byte.
            var @_sequence_1_size = (byte)((byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            this._sequence_1_size = @_sequence_1_size;
            // Capacity and loop are both capped at 8, the list's upper bound; for example, raw 5
            // gives a size of 6 and six elements are decoded in order.
            var @DL_CCTrChListToRemove = new List<NORRIRA.Decoder.Messages.L3.IeTFCS_IdentityPlain>((@_sequence_1_size > 8 ? 8 : @_sequence_1_size));
            for (int i = 0; i < 8 && i < @_sequence_1_size; i++) {
                var @iTFCS_IdentityPlain = new global::NORRIRA.Decoder.Messages.L3.IeTFCS_IdentityPlain();
                @iTFCS_IdentityPlain.Decode(frame, cursor, context);
                @DL_CCTrChListToRemove.Add(@iTFCS_IdentityPlain);
            }
            // Wrapping the list keeps callers from adding or removing elements through the public
            // property.
            this._sequence_1 = new global::System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeTFCS_IdentityPlain>(@DL_CCTrChListToRemove);
        }
    }
}
