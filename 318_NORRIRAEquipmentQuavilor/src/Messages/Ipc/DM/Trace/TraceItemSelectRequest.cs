/*
 * Trace item selection request that either parses received bytes or builds a request to send.
 * Every path creates the timestamp and count fields first. The parsing path then reads the count
 * to decide how many item status fields follow, the list path writes one entry per ITraceItem, and
 * the status path sends only the count. SizeOfFields gives the body length that the sending
 * constructors pass to the base.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Trace
{
    [Serializable]
    internal class TraceItemSelectRequest : DmControlMessage
    {
        private UIntField m_timeStamp;
        private ByteField m_numberOfItems;
        private List<TraceItemStatusField> m_items;

        internal TraceItemSelectRequest(byte[] value, int size) : base(value, size)
        {
            SetupFields();
        }

        // Written (the constructors that build the request to send stood nowhere, its SetupFields overloads did):
        // the request for the items given, each with its status,
        internal TraceItemSelectRequest(byte msgSeq, IEnumerable<ITraceItem> items)
            : base(msgSeq, ControlCommandType.TraceItemSelectRequest, SizeOfFields(items.Count()))
        {
            // items is counted for the size and again inside SetupFields, so it must yield the
            // same sequence both times.
            SetupFields(items);
        }

        // or for all items at once: the count byte says all on (0xFF) or all off (0x00), and no entries follow.
        internal TraceItemSelectRequest(byte msgSeq, NumberOfItemStatus status)
            : base(msgSeq, ControlCommandType.TraceItemSelectRequest, SizeOfFields(0))
        {
            SetupFields(status);
            // This is set after SetupFields because the count field exists only once SetupFields
            // has created it.
            NumberOfItems = (byte)status;
        }

        internal uint Timestamp
        {
            get
            {
                return (uint)(this.m_timeStamp.Value);
            }
            private set
            {
                this.m_timeStamp.Value = value;
            }
        }

        internal byte NumberOfItems
        {
            get
            {
                return (byte)(this.m_numberOfItems.Value);
            }
            private set
            {
                this.m_numberOfItems.Value = value;
            }
        }

        internal IEnumerable<TraceItemStatusField> Items
        {
            get
            {
                return this.m_items;
            }
        }

        private void SetupFields(IEnumerable<ITraceItem> itemStatusList)
        {
            this.m_timeStamp = new UIntField(this);
            this.m_numberOfItems = new ByteField(this);
            
            // The byte cast keeps only the low eight bits in an unchecked context. So 256 items
            // would give a count of 0 while all 256 entries are still created.
            this.NumberOfItems = (byte)itemStatusList.Count();
            this.m_items = new List<TraceItemStatusField>(NumberOfItems);

            foreach (ITraceItem itemStat in itemStatusList)
            {
                m_items.Add(new TraceItemStatusField(this, itemStat.Id, itemStat.Status));
            }
        }

        private void SetupFields()
        {
            this.m_timeStamp = new UIntField(this);
            this.m_numberOfItems = new ByteField(this);

            // A count of 0 or 0xFF is read as having no entries. Any other value, for example 2,
            // creates that many status fields.
            if (NumberOfItems == 0 || NumberOfItems == 0xFF)
            {
                this.m_items = new List<TraceItemStatusField>(0);
                return;
            }

            this.m_items = new List<TraceItemStatusField>(NumberOfItems);

            for (int i = 0; i < m_numberOfItems.Value; i++)
            {
                this.m_items.Add(new TraceItemStatusField(this));
            }
        }

        private void SetupFields(NumberOfItemStatus status)
        {
            this.m_timeStamp = new UIntField(this);
            this.m_numberOfItems = new ByteField(this);

            // For 0 or AllEnabled, Items is an empty list.
            if ((byte)(status) == 0 || status == NumberOfItemStatus.AllEnabled)
                this.m_items = new List<TraceItemStatusField>(0);
        }

        private static int SizeOfFields(int length)
        {
            // For example, with two items this is the timestamp size plus the count size plus
            // twice ItemStatusField.SizeOfFields.
            return UIntField.SizeOf + ByteField.SizeOf + length * ItemStatusField.SizeOfFields;
        }
    }
}
