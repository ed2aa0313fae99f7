/*
 * Builds a request of the four header bytes followed by one barred byte, and recognizes replies by
 * the same four-byte prefix. SetBarred stores the byte and rebuilds Request, so Request reflects
 * only the most recent call. The reply header is a static Data shared by every instance.
 */
using System;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    public class NorriraGsmCellBarredSet : IMessage
    {
        static byte m_cmdCode = 0x4B;
        static byte m_subSysID = 0xFC;
        static byte[] m_subSysCmdCode = { 0x02, 0x02 };

        private NORRIRA.Core.Data m_request;
        private static NORRIRA.Core.Data m_response;
        #region IMessage Members
        public NORRIRA.Core.Data Request
        {
            get { return m_request;}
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
        /// <summary>
        /// Zero until SetBarred sets it.
        /// </summary>
        private byte m_barred = 0;
        public void SetBarred(byte barred) {
            m_barred = barred;
            Rebuild();
        }
        public static bool IsResponseMessage(NORRIRA.Core.Data message)
        {
            // True only when the header sits at position 0 of the message.
            return (message.IndexOf(m_response.GetInternalData(), 0, m_response.Count - 1, NORRIRA.Core.Data.Match.Forward) == 0);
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
            // The single value byte goes last, after the header.
            m_request.AddData(m_barred);
        }
        static NorriraGsmCellBarredSet()
        {
            // Static field initializers have run by now, so the header bytes are set.
            m_response = new NORRIRA.Core.Data(new byte[] { m_cmdCode, m_subSysID, m_subSysCmdCode[0], m_subSysCmdCode[1] });
        }
    }
}
