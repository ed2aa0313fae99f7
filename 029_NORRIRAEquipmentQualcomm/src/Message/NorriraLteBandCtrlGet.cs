/*
 * Describes a band query with no parameters, using command bytes 1, 4, and decodes fields from its
 * reply. The static constructor sets 75 and 252 plus the two command bytes and copies all four
 * into the shared response header. SetGetItem rebuilds the request as exactly that four-byte
 * header. GetItemData strips the header from a matching reply, and the static readers take values
 * at fixed offsets 0, 1 and 9 of whatever buffer they are given.
 */
using System;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public class NorriraLteBandCtrlGet : IMessage
    {
        private static byte m_cmdCode;

        private static byte m_subSysID;

        private static byte[] m_subSysCmdCode;

        private Data m_request;

        private static Data m_response;

        public Data Request
        {
            get
            {
                return this.m_request;
            }
        }

        public Data Response
        {
            get
            {
                return NorriraLteBandCtrlGet.m_response;
            }
        }

        public bool IsResponse(Data message)
        {
            return NorriraLteBandCtrlGet.IsResponseMessage(message);
        }

        public void SetGetItem()
        {
            this.Rebuild();
        }

        public static bool IsResponseMessage(Data message)
        {
            return message.IndexOf(NorriraLteBandCtrlGet.m_response.GetInternalData(), 0, NorriraLteBandCtrlGet.m_response.Count - 1, Data.Match.MatchAll) == 0;
        }

        public Data GetItemData(Data message)
        {
            if (!this.IsResponse(message))
            {
                return new Data();
            }
            // Skips the four header bytes, taking 4 and 13 as the start and count; a message that
            // does not match gives an empty Data.
            return new Data(message.GetInternalData(), 4, 13);
        }

        public static byte GetResult(Data message)
        {
            return message[0];
        }

        public static uint GetCurrentBand(Data message)
        {
            // Reads bytes 1 to 4 in the platform's byte order (low byte first on little-endian
            // machines), and the uint cast keeps the bit pattern, so 0xFF in all four bytes gives
            // 4294967295.
            return (uint)BitConverter.ToInt32(message.GetInternalData(), 1);
        }

        public static uint GetBands(Data message)
        {
            // Reads bytes 9 and 10; the cast through ushort keeps the value within 0 to 65535, so
            // bytes 0x03, 0x00 give 3 on a little-endian machine.
            return (ushort)BitConverter.ToInt16(message.GetInternalData(), 9);
        }

        private void Rebuild()
        {
            this.m_request.Clear();
            this.m_request.AddData(NorriraLteBandCtrlGet.m_cmdCode);
            this.m_request.AddData(NorriraLteBandCtrlGet.m_subSysID);
            this.m_request.AddData(NorriraLteBandCtrlGet.m_subSysCmdCode);
        }

        static NorriraLteBandCtrlGet()
        {
            NorriraLteBandCtrlGet.m_cmdCode = 75;
            NorriraLteBandCtrlGet.m_subSysID = 252;
            byte[] array = new byte[2];
            array[0] = 1;
            array[1] = 4;
            NorriraLteBandCtrlGet.m_subSysCmdCode = array;
            byte[] data = new byte[4];
            data[0] = NorriraLteBandCtrlGet.m_cmdCode;
            data[1] = NorriraLteBandCtrlGet.m_subSysID;
            data[2] = NorriraLteBandCtrlGet.m_subSysCmdCode[0];
            data[3] = NorriraLteBandCtrlGet.m_subSysCmdCode[1];
            NorriraLteBandCtrlGet.m_response = new Data(data);
        }
    }
}
