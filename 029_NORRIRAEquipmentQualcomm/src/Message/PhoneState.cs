/*
 * Wraps the single-byte command 0x3F as both request and expected response, held in one static
 * buffer shared by every instance. The class is marked obsolete as a warning only, steering
 * callers to SubsystemPhoneState.
 */
using System;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    [Obsolete("RFE QM000032586 - Use SubsystemPhoneState instead", false)]     
    public class PhoneState : IMessage
    {
        private static NORRIRA.Core.Data m_message;

        public PhoneState()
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

        static PhoneState()
        {
            byte[] buffer = new byte[1];
            buffer[0] = 0x3F;
            m_message = new NORRIRA.Core.Data(buffer);
        }

        public static bool IsResponseMessage(NORRIRA.Core.Data message)
        {
            // True only when the command byte is found at index 0 of the message.
            return (message.IndexOf(m_message.GetInternalData(), 0, m_message.Count - 1, NORRIRA.Core.Data.Match.Full) == 0);
        }
    }
}
