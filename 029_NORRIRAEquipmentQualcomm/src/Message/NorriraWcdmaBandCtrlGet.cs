/*
 * Builds the request 75, 252, 1, 3 for reading WCDMA band settings and parses the reply.
 * GetItemData returns 13 bytes starting after the four-byte header. GetCurrentBand and GetBands
 * read at fixed offsets of whatever Data they are given. Replies are recognized by the static
 * header that all instances share.
 */
using System;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public class NorriraWcdmaBandCtrlGet : IMessage
    {
        static byte m_cmdCode;
        static byte m_subSysID;
        static byte[] m_subSysCmdCode;
        Data m_request;
        static Data m_response;

        static NorriraWcdmaBandCtrlGet()
        {
            m_cmdCode = 75;
            m_subSysID = 252;
            m_subSysCmdCode = new byte[] { 1, 3 };
            Byte[] buff = new Byte[4];
            buff[0] = m_cmdCode;
            buff[1] = m_subSysID;
            buff[2] = m_subSysCmdCode[0];
            buff[3] = m_subSysCmdCode[1];
            m_response = new Data(buff);
        }

        public NorriraWcdmaBandCtrlGet()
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
            return message.IndexOf(m_response.GetInternalData(), 0, m_response.Count - 1, Data.Match.Begin) == 0;
        }

        public Data GetItemData(Data message)
        {
            if (IsResponse(message))
            {
                // The length 9 + 4 covers the bytes both static readers touch: a 32-bit value at
                // offset 1 and a 16-bit value at offset 9.
                return new NORRIRA.Core.Data(message.GetInternalData(), 4, 9 + 4);
            }
            return new Data();
        }

        public static byte GetResult(Data message)
        {
            return message[0];
        }

        public static UInt32 GetCurrentBand(Data message)
        {
            // The signed 32-bit read is reinterpreted as unsigned, so no value is lost.
            return (UInt32)BitConverter.ToInt32(message.GetInternalData(), 1);
        }

        public static UInt32 GetBands(Data message)
        {
            // The 16-bit value is reinterpreted as unsigned before it is widened, so a raw 0xFFFF
            // reads as 65535 rather than a sign-extended -1.
            return (UInt16)BitConverter.ToInt16(message.GetInternalData(), 5 + 4);
        }

        private void Rebuild()
        {
            m_request.Clear();
            m_request.AddData(m_cmdCode);
            m_request.AddData(m_subSysID);
            m_request.AddData(m_subSysCmdCode);
        }
    }
}
