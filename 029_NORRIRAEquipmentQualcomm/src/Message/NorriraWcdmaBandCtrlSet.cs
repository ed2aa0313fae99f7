/*
 * Builds a request that sets the WCDMA bands: the header 75, 252, 0, 3 followed by a 32-bit bands
 * value. Replies are matched against that static header, which is built once and shared by all
 * instances. GetItemData returns the one byte that follows the header. SetBands stores the value
 * and rebuilds the whole request, so calling it again replaces the earlier value.
 */
using System;
using System.Text;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public class NorriraWcdmaBandCtrlSet : IMessage
    {
        static byte m_cmdCode;
        static byte m_subSysID;
        static byte[] m_subSysCmdCode;
        Data m_request;
        static Data m_response;
        UInt32 m_bands;

        static NorriraWcdmaBandCtrlSet()
        {
            m_cmdCode = 75;
            m_subSysID = 252;
            m_subSysCmdCode = new byte[] { 0, 3 };
            Byte[] buff = new Byte[4];
            buff[0] = m_cmdCode;
            buff[1] = m_subSysID;
            buff[2] = m_subSysCmdCode[0];
            buff[3] = m_subSysCmdCode[1];
            m_response = new Data(buff);
        }

        public NorriraWcdmaBandCtrlSet()
        {
            m_request = new Data(4 + 4);
        }

        public Data Request { get { return m_request; } }
        public Data Response { get { return m_response; } }

        public bool IsResponse(Data message)
        {
            return IsResponseMessage(message);
        }

        public void SetBands(UInt32 bands)
        {
            m_bands = bands;
            Rebuild();
        }

        public static bool IsResponseMessage(Data message)
        {
            return message.IndexOf(m_response.GetInternalData(), 0, m_response.Count - 1, Data.Match.Begin) == 0;
        }

        public Data GetItemData(Data message)
        {
            if (IsResponse(message))
            {
                // When the header does not match, the method returns an empty Data, never null.
                return new NORRIRA.Core.Data(message.GetInternalData(), 4, 1);
            }
            return new Data();
        }

        public static byte GetResult(Data message)
        {
            return message[0];
        }

        private void Rebuild()
        {
            m_request.Clear();
            m_request.AddData(m_cmdCode);
            m_request.AddData(m_subSysID);
            m_request.AddData(m_subSysCmdCode);
            // BitConverter emits four bytes in host byte order, which makes the finished request
            // eight bytes long.
            m_request.AddData(BitConverter.GetBytes(m_bands));
        }
    }
}
