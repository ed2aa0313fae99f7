/*
 * Sends a four-byte query and recognizes replies by the same header. Here the field initializer
 * fills Request with the header, so it can be sent at once; SetGetItem rewrites the same four
 * bytes. The reply header is one static Data shared by every instance.
 */
using System;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    public class NorriraWcdmaHspaCapabilityGet : IMessage
    {
        static byte m_cmdCode = 0x4B;
        static byte m_subSysID = 0xFC;
        static byte[] m_subSysCmdCode = { 0x07, 0x03 };

        /// <summary>
        /// This instance initializer can read the static code fields because static initializers
        /// run before any instance is created.
        /// </summary>
        private NORRIRA.Core.Data m_request = new NORRIRA.Core.Data(new byte[] { m_cmdCode, m_subSysID, m_subSysCmdCode[0], m_subSysCmdCode[1] });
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
        public void SetGetItem()
        {
            Rebuild();
        }
        public static bool IsResponseMessage(NORRIRA.Core.Data message)
        {
            // Only a header at offset 0 counts as a match.
            return (message.IndexOf(m_response.GetInternalData(), 0, m_response.Count - 1, NORRIRA.Core.Data.Match.Forward) == 0);
        }
        public static byte GetResult(NORRIRA.Core.Data message)
        {
            return message[0];
        }

        private void Rebuild()
        {
            // Clearing before appending keeps Request at exactly four bytes.
            m_request.Clear();
            m_request.AddData(m_cmdCode);
            m_request.AddData(m_subSysID);
            m_request.AddData(m_subSysCmdCode);
        }
        static NorriraWcdmaHspaCapabilityGet()
        {
            m_response = new NORRIRA.Core.Data(new byte[] { m_cmdCode, m_subSysID, m_subSysCmdCode[0], m_subSysCmdCode[1] });
        }

    }
}
