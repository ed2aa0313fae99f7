/*
 * Decodes a list of 1 to 8 LCR intra-frequency event criteria. A 3-bit count is read, then that
 * many IeIntraFreqEventCriteria_LCR_r4 entries are decoded back to back from the same cursor and
 * wrapped in a read-only collection.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;
using System.Security;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Windows.Input;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraFreqEventCriteriaList_LCR_r4
    {
        public byte _sequence_1_size { get; internal set; }
        ReadOnlyCollection<IeIntraFreqEventCriteria_LCR_r4> m__sequence_1;
        public ReadOnlyCollection<IeIntraFreqEventCriteria_LCR_r4> _sequence_1 {
            // Returns an empty read-only collection, created once and cached, when nothing has
            // been assigned, so the property is never null.
            get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeIntraFreqEventCriteria_LCR_r4>(new List<IeIntraFreqEventCriteria_LCR_r4>())); }
            internal set { m__sequence_1 = value; }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The count is encoded minus one, so raw 0..7 becomes 1..8. For example, raw 111 (7)
            // means 8 entries. The byte arithmetic cannot overflow because the largest result is
            // 8.
            _sequence_1_size = (byte)((byte)frame.Data.ToUInt32BigEndian(cursor, 3) + 1); //3 bits
            var _sequence_1_ = new List<IeIntraFreqEventCriteria_LCR_r4>(_sequence_1_size > 8 ? 8 : _sequence_1_size);
            // The loop is bounded by both the cap and the count; within the 1..8 range it runs
            // once per counted entry.
            for (var _sequence_1_counter = 0; _sequence_1_counter < 8 && _sequence_1_counter < _sequence_1_size; ++_sequence_1_counter) {
                var _sequence_1_item_ = new IeIntraFreqEventCriteria_LCR_r4();
                _sequence_1_item_.Decode(frame, cursor, context);
                _sequence_1_.Add(_sequence_1_item_);
            }
            _sequence_1 = new ReadOnlyCollection<IeIntraFreqEventCriteria_LCR_r4>(_sequence_1_);
        }
    }
}
