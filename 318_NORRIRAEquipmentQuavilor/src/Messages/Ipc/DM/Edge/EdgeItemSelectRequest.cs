/*
 * Lays out an edge-item select request: a timestamp, a one-byte count and a list of
 * EdgeItemStatusField entries, each with an id and a status. A received buffer goes through the
 * byte-array constructor and SetupFields(), which reads the count before creating the entry
 * fields. Outgoing requests are sized by SizeOfFields in the base call, then filled by the
 * matching SetupFields overload. Every overload creates the timestamp and count fields first, in
 * that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Edge
{
    [Serializable]
    class EdgeItemSelectRequest : DmControlMessage
    {
        private UIntField m_timeStamp;
        private ByteField m_numberOfItems;
        /// <summary>
        /// Id/status entries in frame order; empty when the count says none follow.
        /// </summary>
        private List<EdgeItemStatusField> m_items;

        internal EdgeItemSelectRequest(Byte[] value, int size)
            : base(value, size)
		{            
            SetupFields();
		}

        // Written (the constructors that build the request to send stood nowhere, its SetupFields overloads did):
        // the request for the items given, each with its status,
        internal EdgeItemSelectRequest(byte msgSeq, IEnumerable<IEdgeItem> items)
            : base(msgSeq, ControlCommandType.EdgeItemSelectRequest, SizeOfFields(items.Count()))
        {
            // The items enumerable is counted in the base call and again in SetupFields, then
            // walked, so it must give the same items on each pass.
            SetupFields(items);
        }

        // or for all items at once: the count byte says all on (0xFF) or all off (0x00), and no entries follow.
        internal EdgeItemSelectRequest(byte msgSeq, NumberOfItemStatus status)
            : base(msgSeq, ControlCommandType.EdgeItemSelectRequest, SizeOfFields(0))
        {
            SetupFields(status);
            // Written after SetupFields has created the count field.
            NumberOfItems = (byte)status;
        }

        internal UInt32 Timestamp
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

        internal Byte NumberOfItems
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

        internal IEnumerable<EdgeItemStatusField> Items
        {
            get
            {
                return m_items;
            }
        }

        private void SetupFields(IEnumerable<IEdgeItem> itemStatusList)
        {
            m_timeStamp = new UIntField(this);
            m_numberOfItems = new ByteField(this);

            // The count is stored in a single byte and also sets the list capacity.
            NumberOfItems = (Byte)itemStatusList.Count();
            m_items = new List<EdgeItemStatusField>(NumberOfItems);

            foreach (var edgeItem in itemStatusList)
            {
                // Each entry carries the item's id and status, and the list keeps the caller's
                // order.
                m_items.Add(new EdgeItemStatusField(this, edgeItem.Id, edgeItem.Status));
            }
        }

        private void SetupFields()
        {
            m_timeStamp = new UIntField(this);
            m_numberOfItems = new ByteField(this);
			
            // A count of 0 or 255 carries no entries, so Items is empty for it.
            if (NumberOfItems <= 0 || NumberOfItems == 255)
            {
                m_items = new List<EdgeItemStatusField>(0);
                return;
            }

            m_items = new List<EdgeItemStatusField>(NumberOfItems);
            
            // Entry fields get only their parent, because the parse path has no ids or statuses to
            // pass in.
            for (int index = 0; index < m_numberOfItems.Value; index++)
            {
                m_items.Add(new EdgeItemStatusField(this));
            }
        }

        private void SetupFields(NumberOfItemStatus status)
		{
            this.m_timeStamp = new UIntField(this);
            this.m_numberOfItems = new ByteField(this);

            // The all-items form sends no entries; the count byte that the constructor sets is its
            // only content after the timestamp.
            if (status == 0 || status == NumberOfItemStatus.AllEnabled)
            {
                this.m_items = new List<EdgeItemStatusField>(0);
            }
		}

        private static int SizeOfFields(int length)
        {
            // For 4 entries the size is UIntField.SizeOf + ByteField.SizeOf + 4 ×
            // ItemStatusField.SizeOfFields.
            return UIntField.SizeOf + ByteField.SizeOf + (length * ItemStatusField.SizeOfFields);
        }
    }
}
