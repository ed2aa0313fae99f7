/*
 * Lays out an edge-item refresh request: a timestamp, a one-byte count, and one byte per
 * EdgeDataOutCommandType id, with no status per entry. The byte-array constructor parses a
 * received frame through SetupFields(), which reads the count before creating the entry fields.
 * The other two constructors size the frame with SizeOfFields, then create the timestamp, count
 * and entry fields in that order. Items casts the stored bytes back to the enum on each read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Edge
{
    [Serializable]
    class EdgeItemRefreshRequest : DmControlMessage
    {
        private UIntField m_timeStamp;
        private ByteField m_numberOfItems;
        /// <summary>
        /// Raw id bytes, one per requested item; unlike the select requests, these entries carry no
        /// status.
        /// </summary>
        private List<ByteField> m_items;

        internal EdgeItemRefreshRequest(Byte[] value, int size)
            : base(value, size)
		{            
            SetupFields();
		}

        // Written (the constructors that build the request to send stood nowhere, its SetupFields overloads did):
        // the request for the items given, each with its status,
        internal EdgeItemRefreshRequest(byte msgSeq, IEnumerable<EdgeDataOutCommandType> items)
            : base(msgSeq, ControlCommandType.EdgeItemRefreshRequest, SizeOfFields(items.Count()))
        {
            // The ids enumerable is counted in the base call and again in SetupFields, then
            // walked, so it must yield the same ids each time.
            SetupFields(items);
        }

        // or for all items at once: the count byte says all on (0xFF) or all off (0x00), and no entries follow.
        internal EdgeItemRefreshRequest(byte msgSeq, NumberOfItemStatus status)
            : base(msgSeq, ControlCommandType.EdgeItemRefreshRequest, SizeOfFields(0))
        {
            SetupFields(status);
            // Assigned after SetupFields, since the count field is only created there.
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

        internal IEnumerable<EdgeDataOutCommandType> Items
        {
            get
            {
                // A new list is built on each get, so callers cannot change the stored fields
                // through it.
                var items = new List<EdgeDataOutCommandType>(m_items.Count);
                
                foreach (var item  in m_items)
                {
                    items.Add((EdgeDataOutCommandType)item.Value); 
                }

                return items; 
            }
        }

        private void SetupFields(IEnumerable<EdgeDataOutCommandType> items)
        {
            m_timeStamp = new UIntField(this);
            m_numberOfItems = new ByteField(this); 
            
            m_items = new List<ByteField>(items.Count());
            
            foreach (var item in items)
            {
                // Each id is written into its own byte field as that field is created, keeping the
                // caller's order.
                var itemField = new ByteField(this);
                itemField.Value = (byte)item;
                m_items.Add(itemField);
            }
        }

        private void SetupFields()
        {
            m_timeStamp = new UIntField(this);
            m_numberOfItems = new ByteField(this);
			
            // Counts of 0 and 255 mean no id bytes follow, so the list stays empty.
            if (NumberOfItems <= 0 || NumberOfItems == 255)
            {
                m_items = new List<ByteField>(0);
                return;
            }

            m_items = new List<ByteField>(NumberOfItems);
            
            // The loop bound is read from the count field just created, so the entry fields follow
            // it.
            for (int index = 0; index < m_numberOfItems.Value; index++)
            {
                m_items.Add(new ByteField(this));
            }
        }

        private void SetupFields(NumberOfItemStatus status)
		{
            m_timeStamp = new UIntField(this);
            m_numberOfItems = new ByteField(this);
			
			// No entry fields are created in this overload; for status 0 or AllEnabled the list is
			// set empty.
			if (status == 0 
				|| status == NumberOfItemStatus.AllEnabled)
            {
                m_items = new List<ByteField>(0);
                return;
            }
		}

        private static int SizeOfFields(int length)
        {
            // Each id takes one ByteField, so 3 ids need UIntField.SizeOf + ByteField.SizeOf + 3 ×
            // ByteField.SizeOf.
            return UIntField.SizeOf + ByteField.SizeOf + (length * ByteField.SizeOf);
        }
    }
}
