/*
 * Builds the four-byte request 75, 252, 5, 2 for reading GSM cell control state, and recognizes
 * replies that carry the same four bytes. The header bytes and the reply pattern are static and
 * set once by the static constructor, so every instance shares them. Each instance owns its own
 * request, and only SetGetItem writes the header into it.
 */
using System;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public class NorriraGsmCellCtrlGet : IMessage
    {
        static byte m_cmdCode;
        static byte m_subSysID;
        static byte[] m_subSysCmdCode;
        Data m_request;
        static Data m_response;

        static NorriraGsmCellCtrlGet()
        {
            m_cmdCode = 75;
            m_subSysID = 252;
            m_subSysCmdCode = new byte[] { 5, 2 };
            Byte[] buff = new Byte[4];
            buff[0] = m_cmdCode;
            buff[1] = m_subSysID;
            buff[2] = m_subSysCmdCode[0];
            buff[3] = m_subSysCmdCode[1];
            m_response = new Data(buff);
        }

        public NorriraGsmCellCtrlGet()
        {
            m_request = new Data(4);
        }

        public Data Request { get { return m_request; } }
        public Data Response { get { return m_response; } }

        public bool IsResponse(Data message)
        {
            return IsResponseMessage(message);
        }

        public void SetGetItem()
        {
            Rebuild();
        }

        public static bool IsResponseMessage(Data message)
        {
            // A reply counts as matching only when the search for the static header, anchored with
            // Match.Begin, reports index 0.
            return message.IndexOf(m_response.GetInternalData(), 0, m_response.Count - 1, Data.Match.Begin) == 0;
        }

        public static byte GetResult(Data message)
        {
            // Returns the first byte exactly as given; it makes no header check and no bounds
            // check.
            return message[0];
        }

        private void Rebuild()
        {
            // Clearing first keeps repeated SetGetItem calls from stacking one header after
            // another.
            m_request.Clear();
            m_request.AddData(m_cmdCode);
            m_request.AddData(m_subSysID);
            m_request.AddData(m_subSysCmdCode);
        }
    }
}
