using System;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    /// <summary>
    /// The frame is 133 bytes: command (1) + item id (2) + data (128) + status (2). This puts the
    /// data at offset 3 and the status at 131.
    /// </summary>
    public class NonvolatileItemRead : IMessage
    {
        private static byte m_cmdCode = 0x26;
        private NORRIRA.Core.Data m_response;

        private NORRIRA.Core.Data m_request;
        private NORRIRA.Core.Data m_nvItem;
        private NORRIRA.Core.Data m_itemData;

        #region IMessage Members

        public NORRIRA.Core.Data Request
        {
            get
            {
                // Until both the item id and the data are set the frame is short, and an empty
                // Data is returned instead.
                if (m_request.Count == 133) // Code for command formated to 133 bytes
                {
                    return m_request;
                }
                return new NORRIRA.Core.Data();
            }
        }

        public NORRIRA.Core.Data Response
        {
            get { return m_response; }
        }

        public bool IsResponse(NORRIRA.Core.Data message)
        {
            // The response holds the command byte and item id, so only a reply for the same item
            // matches.
            if (message.IndexOf(m_response.GetInternalData(), 0, m_response.Count - 1, NORRIRA.Core.Data.Match.Full) == 0)
            {
                return (message.Count == 133); // NV Item read total response size is asserted
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Ids that are not exactly two bytes are ignored without any error.
        /// </summary>
        public void SetNvItem(NORRIRA.Core.Data nvItem)
        {
            if (nvItem.Count == 2)
            {
                m_nvItem.SetData(nvItem);
                Rebuild();
            }
        }

        public NORRIRA.Core.Data GetNvItem(NORRIRA.Core.Data message)
        {
            if (IsResponse(message))
            {
                return new NORRIRA.Core.Data(message.GetInternalData(), 1, 2);
            }
            return new NORRIRA.Core.Data();
        }

        public void SetItemData(NORRIRA.Core.Data itemData)
        {
            // Data longer than 128 bytes is ignored; shorter data is stretched to 128 bytes.
            if (itemData.Count <= 128)
            {
                m_itemData.SetData(itemData);
                m_itemData.Count = 128; // We fix the length to 128 bytes
                Rebuild();
            }
        }

        public NORRIRA.Core.Data GetItemData(NORRIRA.Core.Data message)
        {
            if (IsResponse(message))
            {
                return new NORRIRA.Core.Data(message.GetInternalData(), 3, 128);
            }
            return new NORRIRA.Core.Data();
        }

        /// <summary>
        /// The status follows the data section at offset 131.
        /// </summary>
        public NORRIRA.Core.Data GetStatus(NORRIRA.Core.Data message)
        {
            if (IsResponse(message))
            {
                return new NORRIRA.Core.Data(message.GetInternalData(), 3 + 128, 2);
            }
            return new NORRIRA.Core.Data();
        }

        // Stateless function for quick checking
        public static bool IsResponseMessage(NORRIRA.Core.Data message)
        {
            // Checks only the command byte and the length, not which item the reply is for.
            if (message.IndexOf(m_cmdCode) == 0)
            {
                return (message.Count == 133); // NV Item read total response size is asserted
            }
            return false;
        }

        /// <summary>
        /// The trailing new byte[2] is zero-filled and fills the status slot. The response prefix
        /// is taken after the request is rebuilt, so it always tracks the current item id.
        /// </summary>
        private void Rebuild()
        {
            m_request.Clear();
            m_request.AddData(m_cmdCode);   // Command code
            m_request.AddData(m_nvItem); // Nv Item
            m_request.AddData(m_itemData); // Fixed length 128 byte data section

            // Append bytes to meet nv request message protocol length
            m_request.AddData(new byte[2]);

            // Create modified message from copy of request
            m_response.SetData(m_request.GetInternalData(), 0, 3); // We only need a fraction of the request
            return;
        }

        static NonvolatileItemRead()
        {
        }
    }
}
