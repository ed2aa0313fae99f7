/*
 * Parses a received HSPA item select confirmation: after the base control message it reads a
 * timestamp, an item count and, unless the count is 0x00 or 0xFF, one byte per item, which Items
 * turns into HSPA command types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Hspa
{
    //Ipc.DM_hspa_item_select_cnf
    [Serializable]
    class HspaItemSelectResponse : DmControlMessage
    {

        private UIntField m_timeStamp;
        private ByteField m_numberOfItems;
        private List<ByteField> m_items;

        /// <summary>
        /// The only constructor takes a received buffer and the properties have no setters, so this
        /// message is read, not built.
        /// </summary>
        internal HspaItemSelectResponse(byte[] value, int size) : base(value, size)
        {
            SetupFields();
        }

        //This is assumed to be the phone's tick count 
        internal uint Timestamp
        {
            get
            {
                return m_timeStamp.Value;
            }
        }

        internal byte NumberOfItems
        {
            get
            {
                return m_numberOfItems.Value;
            }
        }

        internal IEnumerable<HspaDataOutCommandType> Items
        {
            get
            {
                // Builds a new list on each call, casting each stored byte to a command type, so
                // callers cannot change m_items.
                var _items = new List<HspaDataOutCommandType>(m_items.Count);
                foreach (var item in m_items)
                {
                    _items.Add((HspaDataOutCommandType)item.Value);
                }

                return _items;
            }
        }

        private void SetupFields()
        {
            m_timeStamp = new UIntField(this);

            m_numberOfItems = new ByteField(this);
            // 0x00 and 0xFF stand for all items off or all on and carry no entries; a count of 3
            // instead reads three item bytes.
            if (NumberOfItems == 0x00 || NumberOfItems == 0xFF) //all disabled or all enabled
            {
                m_items = new List<ByteField>(0);
            }
            else
            {
                m_items = new List<ByteField>(NumberOfItems);
                for (int i = 0; i < NumberOfItems; i++)
                {
                    m_items.Add(new ByteField(this));
                }
            }
        }
    }
}
