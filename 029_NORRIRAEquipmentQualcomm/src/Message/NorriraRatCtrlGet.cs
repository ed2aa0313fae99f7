/*
 * Builds the request 75, 252, 1, 1 for reading RAT control settings and parses the reply: the
 * current RAT, a platform count and a list of 16-bit platform values. GetItemData cuts the payload
 * that starts after the four-byte header. The static readers use offsets that line up with that
 * cut: the count sits at reply byte 9 and at offset 5 of the cut. Reply matching uses the static
 * header that all instances share.
 */
using System;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public class NorriraRatCtrlGet : IMessage
    {
        static byte m_cmdCode;
        static byte m_subSysID;
        static byte[] m_subSysCmdCode;
        Data m_request;
        static Data m_response;

        static NorriraRatCtrlGet()
        {
            m_cmdCode = 75;
            m_subSysID = 252;
            m_subSysCmdCode = new byte[] { 1, 1 };
            Byte[] buff = new Byte[4];
            buff[0] = m_cmdCode;
            buff[1] = m_subSysID;
            buff[2] = m_subSysCmdCode[0];
            buff[3] = m_subSysCmdCode[1];
            m_response = new Data(buff);
        }

        public NorriraRatCtrlGet()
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
                // The platform count is read at byte 9 of the full reply. The length 7 + 2·n
                // covers seven fixed bytes plus n two-byte entries, so n = 3 gives 13.
                UInt16 noPlatforms = BitConverter.ToUInt16(message.GetInternalData(), 9);
                return new NORRIRA.Core.Data(message.GetInternalData(), 4, 7 + noPlatforms * 2);
            }
            return new Data();
        }

        public static byte GetResult(Data message)
        {
            return message[0];
        }

        public static UInt16 GetCurrentRat(Data message)
        {
            // The signed 16-bit read is reinterpreted as unsigned, so raw bytes FF FF give 65535.
            return (UInt16)BitConverter.ToInt16(message.GetInternalData(), 3);
        }

        public static UInt16 GetPlatformLen(Data message)
        {
            return (UInt16)BitConverter.ToInt16(message.GetInternalData(), 5);
        }

        public static UInt16 GetPlatform(Data message, UInt16 index)
        {
            UInt16 platformLen = GetPlatformLen(message);
            // Only an index above the count returns 0; an index equal to the count still reads, at
            // offset 7 + 2·count. For a count of 2, index 1 reads bytes 9 and 10.
            if (index > platformLen)
            {
                return 0;
            }

            return (UInt16)BitConverter.ToInt16(message.GetInternalData(), 7 + index * 2);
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
