/*
 * Lays out a common-item select request on a DmControlMessage frame: a timestamp, a one-byte item
 * count and a list of id/status entries. A received buffer is parsed by the byte-array
 * constructor, whose SetupFields reads the count before creating that many entry fields. The other
 * two constructors size the frame with SizeOfFields in the base call, then create and fill the
 * fields. Every SetupFields overload creates the timestamp and count fields first, in that order,
 * ahead of any entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Common
{
    [Serializable]
    class CommonItemSelectRequest : DmControlMessage
    {
        private UIntField m_timeStamp;
        private ByteField m_numberOfItems;
        /// <summary>
        /// Entry fields in frame order; left empty when the count says no entries follow.
        /// </summary>
        private List<CommonItemStatusField> m_commonItems; 

        internal CommonItemSelectRequest(Byte[] value, int size)
            : base(value, size)
		{
            // Parse path: the count must already be readable here, because it decides how many
            // entry fields are created.
            SetupFields();
		}

        // Written (the constructors that build the request to send stood nowhere, its SetupFields overloads did):
        // the request for the items given, each with its status,
        internal CommonItemSelectRequest(byte msgSeq, IEnumerable<ICommonItem> items)
            : base(msgSeq, ControlCommandType.CommonItemSelectRequest, SizeOfFields(items.Count()))
        {
            // The items enumerable is counted in the base call, then counted and walked again
            // inside SetupFields, so it must yield the same items on each pass.
            SetupFields(items);
        }

        // or for all items at once: the count byte says all on (0xFF) or all off (0x00), and no entries follow.
        internal CommonItemSelectRequest(byte msgSeq, NumberOfItemStatus status)
            : base(msgSeq, ControlCommandType.CommonItemSelectRequest, SizeOfFields(0))
        {
            SetupFields(status);
            // Set after SetupFields, because the count field only exists once that call has
            // created it.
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

        internal IEnumerable<CommonItemStatusField> Items
        {
            get
            {
                return m_commonItems;
            }
        }

        private void SetupFields(IEnumerable<ICommonItem> itemStatusList)
        {
            m_timeStamp = new UIntField(this);
            m_numberOfItems = new ByteField(this);
            
            // The list capacity comes from this byte count, while the loop below adds one field
            // per item in the enumerable.
            NumberOfItems = (Byte)itemStatusList.Count();
            m_commonItems = new List<CommonItemStatusField>(NumberOfItems);

            foreach (var commonItem in itemStatusList)
            {
                m_commonItems.Add(new CommonItemStatusField(this, commonItem.Id, commonItem.Status));
            }
        }

        private void SetupFields()
        {
            m_timeStamp = new UIntField(this);
            m_numberOfItems = new ByteField(this);
			
            // Counts of 0 and 255 both leave the entry list empty, so Items yields nothing for
            // them.
            if (NumberOfItems <= 0 || NumberOfItems == 255)
            {
                m_commonItems = new List<CommonItemStatusField>(0);
                return;
            }

            m_commonItems = new List<CommonItemStatusField>(NumberOfItems);
            
            // Each entry field is created with only its parent, because the parse path has no ids
            // or statuses to pass in.
            for (int index = 0; index < m_numberOfItems.Value; index++)
            {
                m_commonItems.Add(new CommonItemStatusField(this));
            }
        }

        private void SetupFields(NumberOfItemStatus status)
		{
            m_timeStamp = new UIntField(this);
            m_numberOfItems = new ByteField(this);
			
            // No entry fields are created in this overload; for status 0 or AllEnabled the list is
            // set empty.
            if (status == 0 || status == 	
				NumberOfItemStatus.AllEnabled)
            {
                m_commonItems = new List<CommonItemStatusField>(0);
            }
		}

        /// <summary>
        /// For 2 items the size is UIntField.SizeOf + ByteField.SizeOf + 2 ×
        /// ItemStatusField.SizeOfFields. The all-items form passes 0, so only the timestamp and
        /// count are sized.
        /// </summary>
        private static int SizeOfFields(int length)
        {
            return UIntField.SizeOf + ByteField.SizeOf + (length * ItemStatusField.SizeOfFields);
        }
    }
}
