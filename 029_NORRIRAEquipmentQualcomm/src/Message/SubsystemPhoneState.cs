/*
 * A fixed four-byte subsystem request kept in one static Data that serves as both Request and
 * Response. Replies are recognised when Data.IndexOf with Match.AtIndex finds that pattern at
 * index zero of the message.
 */
using NORRIRA.Core;
using NORRIRA.Equipment.Qualcomm.LogBuilder;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public class SubsystemPhoneState : IMessage
    {
        private static Data m_message = new Data(new byte[] { 0x4B, 0x1E, 0x02, 0x00 });

        public Data Request
        {
            get { return m_message; }
        }

        public Data Response
        {
            get { return m_message; }
        }

        public bool IsResponse(Data message)
        {
            return IsResponseMessage(message);
        }

        public static bool IsResponseMessage(Data message)
        {
            // The instance IsResponse delegates here, so both checks use the same shared pattern.
            return message.IndexOf(
                m_message.GetInternalData(),
                0,
                m_message.Count - 1,
                Data.Match.AtIndex) == 0;
        }
    }
}
