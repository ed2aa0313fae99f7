/*
 * Builds a band-setting request made of the four header bytes 75, 252, 0, 4 followed by a 64-bit
 * band value. SetBands stores the value and rebuilds the request at once. The static response
 * header is shared by all instances and is the same as the request header. GetItemData returns the
 * single byte after the header of a matching reply.
 */
using System;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public class NorriraLteBandCtrlSet : IMessage
    {
        private static byte m_cmdCode;

        private static byte m_subSysID;

        private static byte[] m_subSysCmdCode;

        private Data m_request;

        private static Data m_response;

        /// <summary>
        /// Sent whole as eight bytes by Rebuild; no value is rejected.
        /// </summary>
        private ulong m_bands;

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
                return NorriraLteBandCtrlSet.m_response;
            }
        }

        public bool IsResponse(Data message)
        {
            return NorriraLteBandCtrlSet.IsResponseMessage(message);
        }

        public void SetBands(ulong bands)
        {
            this.m_bands = bands;
            this.Rebuild();
        }

        public static bool IsResponseMessage(Data message)
        {
            return message.IndexOf(NorriraLteBandCtrlSet.m_response.GetInternalData(), 0, NorriraLteBandCtrlSet.m_response.Count - 1, Data.Match.MatchAll) == 0;
        }

        public Data GetItemData(Data message)
        {
            if (!this.IsResponse(message))
            {
                return new Data();
            }
            // One byte at offset 4, right after the header; a message that does not match gives an
            // empty Data.
            return new Data(message.GetInternalData(), 4, 1);
        }

        public static byte GetResult(Data message)
        {
            return message[0];
        }

        private void Rebuild()
        {
            this.m_request.Clear();
            this.m_request.AddData(NorriraLteBandCtrlSet.m_cmdCode);
            this.m_request.AddData(NorriraLteBandCtrlSet.m_subSysID);
            this.m_request.AddData(NorriraLteBandCtrlSet.m_subSysCmdCode);
            // BitConverter uses the platform's byte order, so on a little-endian machine bands = 1
            // is sent as 01 followed by seven 00 bytes, which makes a 12-byte request.
            this.m_request.AddData(BitConverter.GetBytes(this.m_bands));
        }

        public NorriraLteBandCtrlSet()
        {
            this.m_request = new Data(8);
        }

        static NorriraLteBandCtrlSet()
        {
            NorriraLteBandCtrlSet.m_cmdCode = 75;
            NorriraLteBandCtrlSet.m_subSysID = 252;
            byte[] array = new byte[2];
            array[1] = 4;
            NorriraLteBandCtrlSet.m_subSysCmdCode = array;
            byte[] data = new byte[4];
            data[0] = NorriraLteBandCtrlSet.m_cmdCode;
            data[1] = NorriraLteBandCtrlSet.m_subSysID;
            data[2] = NorriraLteBandCtrlSet.m_subSysCmdCode[0];
            data[3] = NorriraLteBandCtrlSet.m_subSysCmdCode[1];
            NorriraLteBandCtrlSet.m_response = new Data(data);
        }
    }
}
