/*
 * A fixed ten-byte request that expects no reply. Response builds a new empty Data on each get,
 * and IsResponse always returns false, so no incoming message is ever matched to this request.
 */
using NORRIRA.Core;
using NORRIRA.Equipment.Qualcomm.LogBuilder;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public class Qcdmg : IMessage
    {
        //// The AT command with no reply
        private static NORRIRA.Core.Data m_message = new Data(new byte[] { 0x41, 0x54, 0x24, 0x51, 0x43, 0x44, 0x4D, 0x47, 0x0D, 0x0A });

        public Data Request
        {
            get { return m_message; }
        }

        public Data Response
        {
            get { return new Data(); }
        }

        public bool IsResponse(Data message)
        {
            return false;
        }
    }
}
