/*
 * Builds or reads a DM control request that names which common data-out items to refresh. Its body
 * is a uint timestamp, a count byte and then one byte per item. The two SetupFields overloads used
 * for sending take their fields from the item list or from an all-on/all-off status. The
 * parameterless overload, used on a received buffer, reads the count to decide how many item bytes
 * follow, and the counts 0 and 255 mean that none follow.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.Equipment.Quavilor.Messages;
using NORRIRA.Equipment.Quavilor.Messages.Ipc;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Common
{
    [Serializable]
    internal class CommonItemRefreshRequest : DmControlMessage
    {
        internal CommonItemRefreshRequest(byte[] value, int size)
            : base(value, size)
        {
            SetupFields();
        }

        // Written (the constructors that build the request to send stood nowhere, its SetupFields overloads did):
        // the request for the items given, each with its status,
        internal CommonItemRefreshRequest(byte msgSeq, IEnumerable<Enum.CommonDataOutCommandType> items)
            : base(msgSeq, Enum.ControlCommandType.CommonItemRefreshRequest, SizeOfFields(items.Count()))
        {
            SetupFields(items);
        }

        // or for all items at once: the count byte says all on (0xFF) or all off (0x00), and no entries follow.
        internal CommonItemRefreshRequest(byte msgSeq, Enum.NumberOfItemStatus status)
            : base(msgSeq, Enum.ControlCommandType.CommonItemRefreshRequest, SizeOfFields(0))
        {
            SetupFields(status);
            NumberOfItems = (byte)status;
        }

        #region Internal Property(s)

        internal uint Timestamp
        {
            get { return m_timeStamp.Value; }
            private set { m_timeStamp.Value = value; }
        }

        internal byte NumberOfItems
        {
            get { return m_numberOfItems.Value; }
            private set { m_numberOfItems.Value = value; }
        }

        internal IEnumerable<Enum.CommonDataOutCommandType> Items
        {
            get
            {
                // A fresh list is built on each read, and a received count of 0 or 255 gives an
                // empty list.
                List<Enum.CommonDataOutCommandType> items = new List<Enum.CommonDataOutCommandType>(m_commonItems.Count);
                for (int i = 0; i < m_commonItems.Count; i++)
                {
                    items.Add((Enum.CommonDataOutCommandType)m_commonItems[i].Value);
                }
                return items;
            }
        }

        #endregion
        #region Private Method(s)

        private void SetupFields(IEnumerable<Enum.CommonDataOutCommandType> commonItems)
        {
            m_timeStamp = new UIntField(this);
            m_numberOfItems = new ByteField(this);
            m_commonItems = new List<ByteField>(commonItems.Count());

            foreach (Enum.CommonDataOutCommandType commonItem in commonItems)
            {
                // Each item becomes its own ByteField after the count field, in the order given.
                ByteField field = new ByteField(this);
                field.Value = (byte)commonItem;
                m_commonItems.Add(field);
            }
        }

        private void SetupFields()
        {
            m_timeStamp = new UIntField(this);
            m_numberOfItems = new ByteField(this);

            // The count field is read right after it is created; 0 and 255 mean all off or all on
            // with no entries, so no item fields are made.
            if (NumberOfItems == 0 || NumberOfItems == 255)
            {
                m_commonItems = new List<ByteField>(0);
                return;
            }

            m_commonItems = new List<ByteField>(NumberOfItems);
            // Otherwise one ByteField is made per counted item, so a count of 3 makes three item
            // fields after the count byte.
            for (int i = 0; i < NumberOfItems; i++)
            {
                m_commonItems.Add(new ByteField(this));
            }
        }

        private void SetupFields(Enum.NumberOfItemStatus status)
        {
            m_timeStamp = new UIntField(this);
            m_numberOfItems = new ByteField(this);

            // status == 0 compares against the zero enum value; in both the all-off and all-on
            // cases Items then reads as empty.
            if (status == 0 || status == Enum.NumberOfItemStatus.AllEnabled)
            {
                m_commonItems = new List<ByteField>(0);
            }
        }

        private static int SizeOfFields(int length)
        {
            return UIntField.SizeOf + ByteField.SizeOf + length * ByteField.SizeOf;
        }

        #endregion
        #region Private Field(s)

        private UIntField m_timeStamp;
        private ByteField m_numberOfItems;
        private List<ByteField> m_commonItems;

        #endregion
    }
}
