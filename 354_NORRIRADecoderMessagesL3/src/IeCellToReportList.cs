/*
 * Decodes a list of 1 to 32 IeCellToReport elements. A length prefix holding the count minus one
 * comes first, then that many elements decoded back to back on the same cursor, so each element
 * starts where the previous one ended.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Core.Utilities;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable(),
    GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellToReportList
    {
        private ReadOnlyCollection<IeCellToReport> m__sequence_1;

        public byte _sequence_1_size { get; internal set; }
        public ReadOnlyCollection<IeCellToReport> _sequence_1 { get { if (m__sequence_1 == null) { m__sequence_1 = new ReadOnlyCollection<IeCellToReport>(new List<IeCellToReport>()); } return m__sequence_1; } internal set { m__sequence_1 = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The 5-bit prefix spans 0 to 31, so the stored size is 1 to 32, and a raw 31 gives
            // 32.
            _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            var _temp = new List<IeCellToReport>(Math.Min(32, (int)_sequence_1_size));
            // The cap of 32 equals the largest count the prefix can yield.
            for (int i = 0; i < 32 && i < _sequence_1_size; i++)
            {
                var _item = new IeCellToReport();
                _item.Decode(frame, cursor, context);
                _temp.Add(_item);
            }
            _sequence_1 = new ReadOnlyCollection<IeCellToReport>(_temp);
        }
    }
}
