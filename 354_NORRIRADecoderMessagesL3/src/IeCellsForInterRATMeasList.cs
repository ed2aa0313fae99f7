/*
 * Decodes a list of inter-RAT cell identifiers that starts with a count. Each entry is decoded
 * with IeInterRATCellID.Decode at the shared cursor, and the entries are exposed as a read-only
 * collection.
 */
using System;
using System.Collections.Concurrent;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable,System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeCellsForInterRATMeasList
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeInterRATCellID> m__sequence_1;
        /// <summary>
        /// The width-5 count field plus one, so a raw 0 means one entry.
        /// </summary>
        public byte _sequence_1_size { get; internal set;}
        /// <summary>
        /// Returns a cached empty collection until Decode stores the decoded items.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeInterRATCellID> _sequence_1 {
            get {
                if (m__sequence_1==null){
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeInterRATCellID>(new  IeInterRATCellID[0]);
                }
                return m__sequence_1;
            }
            internal set {m__sequence_1= value;}
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            this._sequence_1_size = (byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)+1);
            // At most 32 entries are decoded. For example, a raw count of 9 yields a size of 10
            // and ten IeInterRATCellID decodes.
            int sequence_1_num_of_filled_item = (_sequence_1_size>32) ? 32 : _sequence_1_size;
            var sequence_1 = new IeInterRATCellID[sequence_1_num_of_filled_item];
            for(var i = 0; i < 32 && i < _sequence_1_size ; i++) {
                var sequence_1_item = new IeInterRATCellID();
                sequence_1_item.Decode(frame, cursor, context);
                sequence_1[i] = sequence_1_item;
            }
            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeInterRATCellID>(sequence_1);
        }
    }
}
