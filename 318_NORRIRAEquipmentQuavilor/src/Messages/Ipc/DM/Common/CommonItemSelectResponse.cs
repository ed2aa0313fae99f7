/*
 * Parses a common-item select response from a received buffer: a timestamp, a one-byte count and
 * one byte per item. The constructor runs SetupFields, which reads the count right after creating
 * its field and then adds that many byte fields. Items turns those bytes into
 * CommonDataOutCommandType values each time it is read.
 */
using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Common
{
    [Serializable]
    class CommonItemSelectResponse : DmControlMessage
    {
        private UIntField m_timeStamp;
        private ByteField m_numberOfItems;
        /// <summary>
        /// Raw one-byte entries, cast to CommonDataOutCommandType only when Items is read.
        /// </summary>
        private List<ByteField> m_commonItems;

        internal CommonItemSelectResponse(Byte[] value, int size)
            : base(value, size)
        {
            SetupFields(); 
        }

        internal UInt32 Timestamp
        {
            get
            {
                return m_timeStamp.Value;
            }
        }

        internal Byte NumberOfItems
        {
            get
            {
                return m_numberOfItems.Value;
            }
        }

        internal IEnumerable<CommonDataOutCommandType> Items
        {
            get
            {
                // Builds a new list on every get, so changing the returned list does not touch the
                // fields.
                var responses = new List<CommonDataOutCommandType>(m_commonItems.Count);
                
                foreach (var edgeData in m_commonItems)
                {
                    responses.Add((CommonDataOutCommandType)edgeData.Value); 
                }

                return responses; 
            }
        }

        private void SetupFields()
        {
            m_timeStamp = new UIntField(this);
            m_numberOfItems = new ByteField(this);

            // A count of 0 or 255 leaves the list empty instead of adding entry fields.
            if (NumberOfItems <= 0 || NumberOfItems == 255)
            {
                m_commonItems = new List<ByteField>(0);
                return;
            }

            m_commonItems = new List<ByteField>(NumberOfItems);
            
            // For a count of 3, three byte fields are created after the count field.
            for (int index = 0; index < NumberOfItems; index++)
            {
                m_commonItems.Add(new ByteField(this));
            }
        }
    }
}
