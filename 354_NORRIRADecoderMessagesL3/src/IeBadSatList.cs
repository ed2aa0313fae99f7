/*
 * Decodes a counted list of small numbers: a count field comes first, then one width-6 value for
 * each item, all read at the shared cursor into a read-only collection.
 */
using System;
using System.Collections.Concurrent;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable,System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeBadSatList
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__sequence_1;
        /// <summary>
        /// Holds the decoded count, which is the raw width-4 field plus one.
        /// </summary>
        public byte _sequence_1_size { get; internal set;}
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _sequence_1 {
            // If this is read before Decode, the getter creates and caches an empty collection, so
            // callers get zero items instead of null.
            get {
                if (m__sequence_1==null){
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new  byte[0]);
                }
                return m__sequence_1;
            }
            internal set {m__sequence_1= value;}
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            this._sequence_1_size = (byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)+1);
            // The array is capped at 16 entries. For example, a raw count of 5 gives a size of 6
            // and six width-6 reads, and any size above 16 fills only 16 entries.
            int sequence_1_num_of_filled_item = (_sequence_1_size>16) ? 16 : _sequence_1_size;
            var sequence_1 = new byte[sequence_1_num_of_filled_item];
            for(var i = 0; i < 16 && i < _sequence_1_size ; i++) {
                sequence_1[i] = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);}
            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(sequence_1);
        }
    }
}
