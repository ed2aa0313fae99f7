/*
 * A one-byte diagnostic request held in one static Data that is shared by every instance. Request
 * and Response both return that same object, so a reply is recognised when Data.IndexOf with
 * Match.AtIndex finds this byte pattern at index zero of the incoming message.
 */
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Qualcomm.LogBuilder;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public class IS2000Status : IMessage
    {
        private static NORRIRA.Core.Data m_message;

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
            return message.IndexOf(
                m_message.GetInternalData(),
                0,
                m_message.Count - 1,
                Data.Match.AtIndex) == 0;
        }

        public IS2000Status()
        {
        }

        static IS2000Status()
        {
            m_message = new Data(new byte[] { 0x70 });
        }
    }
}
