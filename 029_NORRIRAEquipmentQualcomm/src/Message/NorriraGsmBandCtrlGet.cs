/*
 * Builds a fixed four-byte query request and reads the reply that starts with the same four bytes,
 * taking from it a result byte, a current-band value and a band value. A caller creates the
 * object, calls SetGetItem to fill Request, sends it, then passes the reply to IsResponse and
 * GetItemData. The static getters work on the payload that GetItemData returns. The expected reply
 * header is one static Data shared by all instances and built once by the static constructor.
 */
using System;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    public class NorriraGsmBandCtrlGet : IMessage
    {
        static byte m_cmdCode = 0x4B;
        static byte m_subSysID = 0xFC;
        static byte[] m_subSysCmdCode = { 0x01, 0x02 };

        private NORRIRA.Core.Data m_request;
        /// <summary>
        /// Shared by every instance, this is both the value of Response and the prefix that
        /// IsResponseMessage looks for.
        /// </summary>
        private static NORRIRA.Core.Data m_response;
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
        public NorriraGsmBandCtrlGet()
        {
            // Request holds no command bytes until SetGetItem runs Rebuild.
            m_request = new NORRIRA.Core.Data(4);
        }

        public void SetGetItem()
        {
            Rebuild();
        }
        public static bool IsResponseMessage(NORRIRA.Core.Data message)
        {
            // True only when the header is found at position 0, so a message that holds the header
            // further in is rejected.
            return (message.IndexOf(m_response.GetInternalData(), 0, m_response.Count - 1, NORRIRA.Core.Data.Match.Forward) == 0);
        }

        public NORRIRA.Core.Data GetItemData(NORRIRA.Core.Data message)
        {
            // A message that does not match yields an empty Data rather than null.
            if (!IsResponse(message)) return new NORRIRA.Core.Data();
            // Skips the four header bytes and takes 13 payload bytes, so index 0 of the result is
            // the byte GetResult reads.
            return new NORRIRA.Core.Data(message.GetInternalData(), 4, 13);
        }
        public static byte GetResult(NORRIRA.Core.Data message)
        {
            return message[0];
        }
        public static uint GetCurrentBand(NORRIRA.Core.Data message)
        {
            // Reads payload bytes 1 to 4 in the platform's byte order; on little-endian, 01 00 00
            // 00 gives 1.
            return (uint)System.BitConverter.ToInt32(message.GetInternalData(), 1);
        }
        public static uint GetBands(NORRIRA.Core.Data message)
        {
            // Bytes 9 and 10 are read as signed and then cast to ushort, so FF FF gives -1, then
            // 65535, with no sign extension into the uint.
            return (ushort)System.BitConverter.ToInt16(message.GetInternalData(), 9);
        }
        private void Rebuild()
        {
            m_request.Clear();
            m_request.AddData(m_cmdCode);
            m_request.AddData(m_subSysID);
            m_request.AddData(m_subSysCmdCode);
        }
        static NorriraGsmBandCtrlGet()
        {
            // Static field initializers run before this body, so the code bytes are already set
            // here.
            m_response = new NORRIRA.Core.Data(new byte[] { m_cmdCode, m_subSysID, m_subSysCmdCode[0], m_subSysCmdCode[1] });
        }
    }
}
