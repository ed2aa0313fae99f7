/*
 * Builds the request 75, 252, 3, 3 for reading WCDMA cell-barred state and recognizes replies that
 * begin with the same four bytes. The header and the reply pattern are static, set once and shared
 * by every instance. Each instance keeps its own request, which stays unfilled until SetGetItem
 * runs.
 */
using System;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public class NorriraWcdmaCellBarredGet : IMessage
    {
        static byte m_cmdCode;
        static byte m_subSysID;
        static byte[] m_subSysCmdCode;
        Data m_request;
        static Data m_response;

        static NorriraWcdmaCellBarredGet()
        {
            m_cmdCode = 75;
            m_subSysID = 252;
            m_subSysCmdCode = new byte[] { 3, 3 };
            Byte[] buff = new Byte[4];
            buff[0] = m_cmdCode;
            buff[1] = m_subSysID;
            buff[2] = m_subSysCmdCode[0];
            buff[3] = m_subSysCmdCode[1];
            m_response = new Data(buff);
        }

        public NorriraWcdmaCellBarredGet()
        {
            m_request = new Data();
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
            // Matching depends on the header search reporting index 0, so the same header found
            // later in the message does not count.
            return message.IndexOf(m_response.GetInternalData(), 0, m_response.Count - 1, Data.Match.Begin) == 0;
        }

        public static byte GetResult(Data message)
        {
            // Returns the first byte exactly as given, with no header check or bounds check.
            return message[0];
        }

        private void Rebuild()
        {
            // Clearing first keeps repeated calls from appending a second header.
            m_request.Clear();
            m_request.AddData(m_cmdCode);
            m_request.AddData(m_subSysID);
            m_request.AddData(m_subSysCmdCode);
        }
    }
}
