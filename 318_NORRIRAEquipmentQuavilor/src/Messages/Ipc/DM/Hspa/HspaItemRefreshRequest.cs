using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Hspa
{
    //Ipc.DM_hspa_item_refresh_req
    [Serializable]
    class HspaItemRefreshRequest : DmControlMessage
    {
        /// <summary>
        /// Fields are created in wire order and each reads from the frame as it is built: timestamp
        /// first, then the count byte, then one byte per item. Reordering these lines changes which
        /// bytes each field gets.
        /// </summary>
        private UIntField m_timeStamp;
        //According to v3.2 doc, this pakge has to be handled together as the 'Hspa Item Select' package... 
        //hence the 'NumberOfItems' field still exists in the package (even if 0x03 command type doesn't need it).
        private ByteField m_numberOfItems;
        //A list of DM 'HSPA item Refresh structures' where each structure has a 'HSPA PHY Info/Throughput type'
        //and the 'enum' "Throughput" indicatin to enable. 
        private List<ByteField> m_items;

        /// <summary>
        /// Receive path: the raw bytes go to the base frame, and SetupFields reads the layout out
        /// of them.
        /// </summary>
        internal HspaItemRefreshRequest(byte[] value, int size) : base(value, size)
        {
            SetupFields();
        }

        // Written (the constructors that build the request to send stood nowhere, its SetupFields overloads did):
        // the request for the items given, each with its status,
        internal HspaItemRefreshRequest(byte msgSeq, IEnumerable<HspaDataOutCommandType> items)
            : base(msgSeq, ControlCommandType.HspaItemRefreshRequest, SizeOfFields(items.Count()))
        {
            SetupFields(items);
        }

        // or for all items at once: the count byte says all on (0xFF) or all off (0x00), and no entries follow.
        internal HspaItemRefreshRequest(byte msgSeq, NumberOfItemStatus status)
            : base(msgSeq, ControlCommandType.HspaItemRefreshRequest, SizeOfFields(0))
        {
            SetupFields(status);
            NumberOfItems = (byte)status;
        }

        //This is assumed to be the phone's tick count as it is received from a request from the phone (not locally created)
        internal uint Timestamp
        {
            get
            {
                return m_timeStamp.Value;
            }
            private set
            {
                m_timeStamp.Value = value;
            }
        }

        internal byte NumberOfItems
        {
            get
            {
                return m_numberOfItems.Value;
            }
            private set
            {
                m_numberOfItems.Value = value;
            }
        }

        /// <summary>
        /// Builds a new list on every call, so changes to the result never reach the message. Each
        /// byte is cast to the enum without a range check, so unknown codes come through as plain
        /// numbers.
        /// </summary>
        internal IEnumerable<HspaDataOutCommandType> Items
        {
            get
            {
                var _items = new List<HspaDataOutCommandType>(m_items.Count);
                for (int i = 0; i < m_items.Count; i++)
                {
                    _items.Add((HspaDataOutCommandType)m_items[i].Value);
                }

                return _items;
            }
        }

        private void SetupFields(IEnumerable<HspaDataOutCommandType> items)
        {
            m_timeStamp = new UIntField(this);

            m_numberOfItems = new ByteField(this);

            m_items = new List<ByteField>(items.Count());
            foreach (var item in items)
            {
                var st_item = new ByteField(this);
                st_item.Value = (byte)item;
                m_items.Add(st_item);
            }
        }

        private void SetupFields()
        {
            //Try create the message from raw package (we are the reciever).
            m_timeStamp = new UIntField(this);

            m_numberOfItems = new ByteField(this);

            // A count of 0x00 or 0xFF means no item bytes follow. Without this check, 0xFF would
            // read 255 entries.
            if (NumberOfItems == 0x00 || NumberOfItems == 0xFF) //all disabled or all enabled
            {
                m_items = new List<ByteField>();
            }
            else
            {
                m_items = new List<ByteField>(NumberOfItems);
                // Any other count N reads exactly N one-byte items. For example, a count of 3
                // consumes the three bytes after the count.
                for (int i = 0; i < m_numberOfItems.Value; i++)
                {
                    m_items.Add(new ByteField(this));
                }
            }
        }

        private void SetupFields(NumberOfItemStatus status)
        {
            m_timeStamp = new UIntField(this);

            m_numberOfItems = new ByteField(this);

            if (status == NumberOfItemStatus.AllDisabled || status == NumberOfItemStatus.AllEnabled)
            {
                m_items = new List<ByteField>();
            }
        }

        private static int SizeOfFields(int length)
        {
            return UIntField.SizeOf + ByteField.SizeOf + length * ByteField.SizeOf;
        }
    }
}
