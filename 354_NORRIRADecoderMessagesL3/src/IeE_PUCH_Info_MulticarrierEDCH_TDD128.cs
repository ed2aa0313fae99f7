/*
 * Decodes a counted list of E-PUCH timeslot entries. It reads a width-3 count, then decodes that
 * many IeE_PUCH_TS_Slots_LCR items at the shared cursor and stores them as a read-only collection.
 */
using System;
using System.Collections.Concurrent;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable,System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeE_PUCH_Info_MulticarrierEDCH_TDD128
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeE_PUCH_TS_Slots_LCR> m__sequence_1;
        /// <summary>
        /// Keeps the decoded count even when it exceeds five, so this value can be larger than the
        /// collection's Count.
        /// </summary>
        public byte _sequence_1_size { get; internal set;}
        /// <summary>
        /// Returns a cached empty collection until Decode assigns the items.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeE_PUCH_TS_Slots_LCR> _sequence_1 {
            get {
                if (m__sequence_1==null){
                    m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeE_PUCH_TS_Slots_LCR>(new  IeE_PUCH_TS_Slots_LCR[0]);
                }
                return m__sequence_1;
            }
            internal set {m__sequence_1= value;}
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            this._sequence_1_size = (byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)+1);
            // Caps the array at 5 entries. For example, a raw count of 6 gives a size of 7, but
            // the loop stops at i = 5, so only 5 items are decoded.
            int sequence_1_num_of_filled_item = (_sequence_1_size>5) ? 5 : _sequence_1_size;
            var sequence_1 = new IeE_PUCH_TS_Slots_LCR[sequence_1_num_of_filled_item];
            for(var i = 0; i < 5 && i < _sequence_1_size ; i++) {
                var sequence_1_item = new IeE_PUCH_TS_Slots_LCR();
                sequence_1_item.Decode(frame, cursor, context);
                sequence_1[i] = sequence_1_item;
            }
            this._sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeE_PUCH_TS_Slots_LCR>(sequence_1);
        }
    }
}
