// Written: the log mask of the diagnostics log-configuration operation (set / get log mask, in QualcommOperation and
// QualcommOperationRequest); it stood nowhere. Its callers hand it the range's equipment id and item count and limit
// the cursor to the mask's bytes; 082's formatter reads Items (one 0/1 per mask bit, turned into a log code from the
// bit's place) and Offset.LogCodeOffset, which the part's IeManualLoggingOffset gives from the equipment id. The bits
// are read one by one as the part's IeEventMask reads the event mask.
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggingMask
    {
        private ReadOnlyCollection<byte> m_items;

        public IeManualLoggingOffset Offset { get; internal set; }

        public ReadOnlyCollection<byte> Items
        {
            get
            {
                if (m_items == null)
                    m_items = new ReadOnlyCollection<byte>(new List<byte>());
                return m_items;
            }
            internal set { m_items = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, uint equipmentId, uint numItems)
        {
            IeManualLoggingOffset offset = new IeManualLoggingOffset();
            offset.Decode(frame, cursor, context, equipmentId);
            Offset = offset;
            List<byte> items = new List<byte>();
            while (cursor.BitsLeft > 0)
            {
                items.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            Items = new ReadOnlyCollection<byte>(items);
        }
    }
}
