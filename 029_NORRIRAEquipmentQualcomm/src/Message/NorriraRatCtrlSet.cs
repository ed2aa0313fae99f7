/*
 * Builds a request that sets the RAT: the header 75, 252, 0, 1 followed by the chosen value as two
 * bytes in host byte order. Replies are recognized by that static header, which is built once and
 * shared across instances. GetItemData returns the single byte that follows the header. m_rat
 * starts at 4, but the request is written only when SetRat runs, and SetRat replaces that value.
 */
using System;
using System.Text;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public class NorriraRatCtrlSet : IMessage
    {
        static byte m_cmdCode;
        static byte m_subSysID;
        static byte[] m_subSysCmdCode;
        Data m_request;
        static Data m_response;
        UInt16 m_rat;

        static NorriraRatCtrlSet()
        {
            m_cmdCode = 75;
            m_subSysID = 252;
            m_subSysCmdCode = new byte[] { 0, 1 };
            Byte[] buff = new Byte[4];
            buff[0] = m_cmdCode;
            buff[1] = m_subSysID;
            buff[2] = m_subSysCmdCode[0];
            buff[3] = m_subSysCmdCode[1];
            m_response = new Data(buff);
        }

        public NorriraRatCtrlSet()
        {
            m_request = new Data(6);
            m_rat = 0x0004;
        }

        public NORRIRA.Core.Data Request { get { return m_request; } }
        public NORRIRA.Core.Data Response { get { return m_response; } }

        public bool IsResponse(NORRIRA.Core.Data message)
        {
            return IsResponseMessage(message);
        }

        public void SetRat(UInt16 rat)
        {
            m_rat = rat;
            // Rebuild clears and rewrites the whole request, so calling SetRat again replaces the
            // old value instead of adding a second one.
            Rebuild();
        }

        public static bool IsResponseMessage(NORRIRA.Core.Data message)
        {
            return message.IndexOf(m_response.GetInternalData(), 0, m_response.Count - 1, Data.Match.Begin) == 0;
        }

        public NORRIRA.Core.Data GetItemData(NORRIRA.Core.Data message)
        {
            if (IsResponse(message) == false)
            {
                // A message that does not match gives an empty Data, never null.
                return new Data();
            }
            return new NORRIRA.Core.Data(message.GetInternalData(), 4, 1);
        }

        public static byte GetResult(NORRIRA.Core.Data message)
        {
            return message[0];
        }

        private void Rebuild()
        {
            m_request.Clear();
            m_request.AddData(m_cmdCode);
            m_request.AddData(m_subSysID);
            m_request.AddData(m_subSysCmdCode);
            // BitConverter writes the low byte first on little-endian hosts, so 0x0004 becomes 4,
            // 0.
            m_request.AddData(BitConverter.GetBytes(m_rat));
        }
    }
}
