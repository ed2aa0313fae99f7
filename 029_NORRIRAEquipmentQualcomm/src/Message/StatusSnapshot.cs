/*
 * Wraps the single-byte command 0x63 as both request and expected response; one static buffer is
 * built by the static constructor and shared by every instance.
 */
using System;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    public class StatusSnapshot : IMessage
    {
        private static NORRIRA.Core.Data m_message;

        public StatusSnapshot()
        {
        }

        #region IMessage Members

        public NORRIRA.Core.Data Request
        {
            get { return m_message; }
        }

        public NORRIRA.Core.Data Response
        {
            get { return m_message; }
        }

        public bool IsResponse(NORRIRA.Core.Data message)
        {
            return IsResponseMessage(message);
        }

        #endregion

        static StatusSnapshot()
        {
            byte[] buffer = new byte[1];
            buffer[0] = 0x63;
            m_message = new NORRIRA.Core.Data(buffer);
        }

        public static bool IsResponseMessage(NORRIRA.Core.Data message)
        {
            // True only when the stored byte is matched at index 0, so any reply beginning with
            // 0x63 counts whatever follows.
            return (message.IndexOf(m_message.GetInternalData(), 0, m_message.Count - 1, NORRIRA.Core.Data.Match.Full) == 0);
        }
    }
}
