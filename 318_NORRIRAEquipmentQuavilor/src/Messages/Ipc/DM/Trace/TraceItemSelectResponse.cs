/*
 * Parses the response to a trace item selection: a timestamp, an item count and one
 * TraceDataOutCommandType byte per item. SetupFields must create the count field before reading
 * the count, because the count decides how many item fields come after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Trace
{
    [Serializable]
    internal class TraceItemSelectResponse : DmControlMessage
    {
        private UIntField m_timeStamp;
        private ByteField m_numberOfItems;
        private List<ByteField> m_items;

        internal TraceItemSelectResponse(byte[] value, int size) : base(value, size)
        {
            SetupFields();
        }

        internal uint Timestamp
        {
            get
            {
                return (uint)(this.m_timeStamp.Value);
            }
        }

        internal byte NumberOfItems
        {
            get
            {
                return (byte)(this.m_numberOfItems.Value);
            }
        }

        internal IEnumerable<TraceDataOutCommandType> Items
        {
            get
            {
                // Returns a fresh list of enum values each time, so changing it does not affect
                // the parsed fields.
                List<TraceDataOutCommandType> items = new List<TraceDataOutCommandType>(this.m_items.Count);
                foreach (ByteField item in this.m_items)
                {
                    items.Add((TraceDataOutCommandType)(byte)(item.Value));
                }
                return items;
            }
        }

        private void SetupFields()
        {
            this.m_timeStamp = new UIntField(this);
            this.m_numberOfItems = new ByteField(this);

            // Counts of 0 and 0xFF give no item fields and an empty Items; a count of 4 gives
            // four.
            if (NumberOfItems == 0 || NumberOfItems == 0xFF)
            {
                this.m_items = new List<ByteField>(0);
                return;
            }

            this.m_items = new List<ByteField>(NumberOfItems);

            for (int i = 0; i < NumberOfItems; i++)
            {
                this.m_items.Add(new ByteField(this));
            }
        }
    }
}
