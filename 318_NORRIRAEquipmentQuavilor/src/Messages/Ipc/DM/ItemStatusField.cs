/*
 * Item id and status pair stored as two byte fields of a parent data frame. One constructor also
 * writes the id and status, while the other leaves the bytes as the frame already holds them.
 */
using System;
using T = NORRIRA.DataModel;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM
{
    [Serializable]
    abstract class ItemStatusField
    {
        private T.ByteField m_itemId;
        private T.ByteField m_itemStatus;

        /// <summary>
        /// Two ByteField sizes, one for the id and one for the status.
        /// </summary>
        public static int SizeOfFields { get { return (T.ByteField.SizeOf * 2); } }
        
        internal ItemStatusField(T.DataFrame parent, byte itemId, ItemStatus status)
        {
            // The fields must exist before the values below are written; SetupFields creates the
            // id before the status in both constructors.
            SetupFields(parent);
            m_itemId.Value = itemId;
            m_itemStatus.Value = (byte)status;
        }

        internal ItemStatusField(T.DataFrame parent)
        {
            SetupFields(parent);
        }

        internal byte Id
        {
            set
            {
                m_itemId.Value = value;
            }
            get
            {
                return m_itemId.Value;
            }
        }

        internal ItemStatus Status
        {
            get
            {
                return (ItemStatus)m_itemStatus.Value;
            }
            set
            {
                m_itemStatus.Value = (byte)value;
            }
        }

        private void SetupFields(T.DataFrame parent)
        {
            m_itemId = new T.ByteField(parent);
            m_itemStatus = new T.ByteField(parent);
        }
    }
}
