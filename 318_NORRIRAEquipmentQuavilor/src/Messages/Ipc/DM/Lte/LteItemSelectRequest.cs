using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;
namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Lte
{
    //Ipc.DM_lte_item_select_req
    [Serializable]
    class LteItemSelectRequest : DmControlMessage
    {
        /// <summary>
        /// Same header as the LTE refresh request, but each item is an id/status entry.
        /// Construction order below follows the wire order.
        /// </summary>
        private UIntField m_timeStamp;
        private ByteField m_numberOfItems;
        private List<LteItemStatusField> m_items;

        internal LteItemSelectRequest(byte[] value, int size) : base(value, size)
        {
            SetupFields();
        }

        // Written (the constructors that build the request to send stood nowhere, its SetupFields overloads did):
        // the request for the items given, each with its status,
        internal LteItemSelectRequest(byte msgSeq, IEnumerable<ILteItem> items)
            : base(msgSeq, ControlCommandType.LteItemSelectRequest, SizeOfFields(items.Count()))
        {
            SetupFields(items);
        }

        // or for all items at once: the count byte says all on (0xFF) or all off (0x00), and no entries follow.
        internal LteItemSelectRequest(byte msgSeq, NumberOfItemStatus status)
            : base(msgSeq, ControlCommandType.LteItemSelectRequest, SizeOfFields(0))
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
        internal IEnumerable<LteItemStatusField> Items
        {
            get
            {
                return m_items;
            }
        }

        private void SetupFields(IEnumerable<ILteItem> itemStatusList)
        {
            m_timeStamp = new UIntField(this);
            m_numberOfItems = new ByteField(this);

            NumberOfItems = (byte)itemStatusList.Count();

            m_items = new List<LteItemStatusField>(NumberOfItems);
            foreach (var item in itemStatusList)
            {
                m_items.Add(new LteItemStatusField(this, item.Id, item.Status));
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
                m_items = new List<LteItemStatusField>(0);
            }
            else
            {
                m_items = new List<LteItemStatusField>(NumberOfItems);
                // Each LteItemStatusField(this) reads one id/status entry from the frame, so the
                // loop must run exactly NumberOfItems times.
                for (int i = 0; i < m_numberOfItems.Value; i++)
                {
                    m_items.Add(new LteItemStatusField(this)); //build the items from the DataFrame content
                }
            }
        }

        private void SetupFields(NumberOfItemStatus status)
        {
            m_timeStamp = new UIntField(this);
            m_numberOfItems = new ByteField(this);

            if (status == NumberOfItemStatus.AllDisabled || status == NumberOfItemStatus.AllEnabled)
            {
                m_items = new List<LteItemStatusField>(0);
            }

        }

        private static int SizeOfFields(int length)
        {
            return UIntField.SizeOf + ByteField.SizeOf + length * ItemStatusField.SizeOfFields;
        }
    }
}
