/*
 * Builds a request that carries a 32-bit band value after the four header bytes, and recognizes
 * the reply by that same header. SetBands stores the value and rebuilds Request, so it must be
 * called before Request is sent. After a reply passes IsResponse, GetItemData returns its one
 * payload byte for GetResult to read.
 */
using System;
using System.Text;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    public class NorriraGsmBandCtrlSet : IMessage
    {
        static byte m_cmdCode = 0x4B;
        static byte m_subSysID = 0xFC;
        static byte[] m_subSysCmdCode = { 0x00, 0x02 };

        private NORRIRA.Core.Data m_request;
        private static NORRIRA.Core.Data m_response;

        /// <summary>
        /// Zero until SetBands replaces it.
        /// </summary>
        private uint m_bands = 0x00;
        #region IMessage Members
        public NORRIRA.Core.Data Request
        {
            get { return m_request; }
        }

        public NORRIRA.Core.Data Response
        {
            get { return m_response; }
        }


        public bool IsResponse(NORRIRA.Core.Data message)
        {
            return IsResponseMessage(message);
        }
        #endregion
        public NorriraGsmBandCtrlSet()
        {
            m_request = new NORRIRA.Core.Data(8);
        }
        public void SetBands(uint bands) {
            m_bands = bands;
            // Rebuilding on each call keeps Request in step with the last value passed.
            Rebuild(); 
        }
        public static bool IsResponseMessage(NORRIRA.Core.Data message)
        {
            return (message.IndexOf(m_response.GetInternalData(), 0, m_response.Count - 1, NORRIRA.Core.Data.Match.Forward) == 0);
        }
        public NORRIRA.Core.Data GetItemData(NORRIRA.Core.Data message)
        {
            if (!IsResponse(message)) return new NORRIRA.Core.Data();
            // Takes the single byte that follows the four-byte header.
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
            // GetBytes yields four bytes in platform order, which makes an eight-byte request; on
            // little-endian, 0x00000003 is appended as 03 00 00 00.
            m_request.AddData(System.BitConverter.GetBytes(m_bands));
        }
        static NorriraGsmBandCtrlSet()
        {
            // Built once and shared by all instances as the reply prefix.
            m_response = new NORRIRA.Core.Data(new byte[] { m_cmdCode, m_subSysID, m_subSysCmdCode[0], m_subSysCmdCode[1] });
        }
    }
}
