/*
 * Decodes a list of 1 to 16 compressed-mode measurement capability entries. A 4-bit count is read
 * first, then that many entries are decoded one after another from the same cursor and exposed as
 * a read-only collection.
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
    public class IeCompressedModeMeasCapabEUTRAList
    {
        public byte _sequence_1_size { get; internal set; }
        ReadOnlyCollection<IeCompressedModeMeasCapabEUTRA> m__sequence_1;
        public ReadOnlyCollection<IeCompressedModeMeasCapabEUTRA> _sequence_1 {
            // Creates and caches an empty read-only collection when nothing has been assigned, so
            // readers get an empty list rather than null before Decode has run.
            get { return m__sequence_1 ?? (m__sequence_1 = new ReadOnlyCollection<IeCompressedModeMeasCapabEUTRA>(new List<IeCompressedModeMeasCapabEUTRA>())); }
            internal set { m__sequence_1 = value; }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The count is encoded minus one, so the raw 4-bit value 0..15 maps to 1..16 items.
            // For example, raw 0101 (5) gives 6 entries.
            _sequence_1_size = (byte)((byte)frame.Data.ToUInt32BigEndian(cursor, 4) + 1); //4 bits
            var _sequence_1_ = new List<IeCompressedModeMeasCapabEUTRA>(_sequence_1_size > 16 ? 16 : _sequence_1_size);
            // Both bounds are checked, and because the count lies in 1..16 the loop runs once per
            // counted entry.
            for (var _sequence_1_counter = 0; _sequence_1_counter < 16 && _sequence_1_counter < _sequence_1_size; ++_sequence_1_counter) {
                var _sequence_1_item_ = new IeCompressedModeMeasCapabEUTRA();
                _sequence_1_item_.Decode(frame, cursor, context);
                _sequence_1_.Add(_sequence_1_item_);
            }
            _sequence_1 = new ReadOnlyCollection<IeCompressedModeMeasCapabEUTRA>(_sequence_1_);
        }
    }
}
