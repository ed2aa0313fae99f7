/*
 * Wraps the single-byte command 0x40 as both request and expected response; the static constructor
 * builds it once and every instance returns the same shared buffer.
 */
using System;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    public class PilotSets : IMessage
    {
        private static NORRIRA.Core.Data m_message;

        public PilotSets()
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

        static PilotSets()
        {
            m_message = new NORRIRA.Core.Data(new byte[1] {0x40});
        }

        public static bool IsResponseMessage(NORRIRA.Core.Data message)
        {
            // Callers can test a message without an instance; a match anywhere but index 0 gives
            // false.
            return (message.IndexOf(m_message.GetInternalData(), 0, m_message.Count - 1, NORRIRA.Core.Data.Match.Full) == 0);
        }
    }
}
