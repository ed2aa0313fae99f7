using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Hspa
{
    //Ipc.DM_hspa_item_select_req
    [Serializable]
    class HspaItemSelectRequest : DmControlMessage
    {
        /// <summary>
        /// Same header as the refresh request, but each item is an id/status entry rather than a
        /// single byte. Construction order below follows the wire order.
        /// </summary>
        private UIntField m_timeStamp;
        private ByteField m_numberOfItems;
        private List<HspaItemStatusField> m_items;

        internal HspaItemSelectRequest(byte[] value, int size) : base(value, size)
        {
            SetupFields();
        }

        // Written (the constructors that build the request to send stood nowhere, its SetupFields overloads did):
        // the request for the items given, each with its status,
        internal HspaItemSelectRequest(byte msgSeq, IEnumerable<IHspaItem> items)
            : base(msgSeq, ControlCommandType.HspaItemSelectRequest, SizeOfFields(items.Count()))
        {
            SetupFields(items);
        }

        // or for all items at once: the count byte says all on (0xFF) or all off (0x00), and no entries follow.
        internal HspaItemSelectRequest(byte msgSeq, NumberOfItemStatus status)
            : base(msgSeq, ControlCommandType.HspaItemSelectRequest, SizeOfFields(0))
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
        /// Returns the stored list itself, not a copy.
        /// </summary>
        internal IEnumerable<HspaItemStatusField> Items
        {
            get
            {
                return m_items;
            }
        }

        private void SetupFields(IEnumerable<IHspaItem> itemStatusList)
        {
            m_timeStamp = new UIntField(this);
            m_numberOfItems = new ByteField(this);

            NumberOfItems = (byte)itemStatusList.Count();

            m_items = new List<HspaItemStatusField>(NumberOfItems);
            foreach (var item in itemStatusList)
            {
                m_items.Add(new HspaItemStatusField(this, item.Id, item.Status));
            }
        }

        private void SetupFields()
        {
            //Try create the message from raw package (we are the reciever).
            m_timeStamp = new UIntField(this);

            m_numberOfItems = new ByteField(this);

            // A count of 0x00 (all disabled) or 0xFF (all enabled) carries no entries, so nothing
            // more is read.
            if (NumberOfItems == 0x00 || NumberOfItems == 0xFF) //all disabled or all enabled
            {
                m_items = new List<HspaItemStatusField>();
            }
            else
            {
                m_items = new List<HspaItemStatusField>(NumberOfItems);
                // Each HspaItemStatusField(this) reads one id/status entry from the frame, so the
                // loop runs exactly NumberOfItems times.
                for (int i = 0; i < m_numberOfItems.Value; i++)
                {
                    m_items.Add(new HspaItemStatusField(this)); //build the items from the DataFrame content
                }
            }
        }

        private void SetupFields(NumberOfItemStatus status)
        {
            m_timeStamp = new UIntField(this);
            m_numberOfItems = new ByteField(this);

            if (status == NumberOfItemStatus.AllDisabled || status == NumberOfItemStatus.AllEnabled)
            {
                m_items = new List<HspaItemStatusField>(0);
            }

        }

        private static int SizeOfFields(int length)
        {
            return UIntField.SizeOf + ByteField.SizeOf + length * ItemStatusField.SizeOfFields;
        }
    }
}
