/*
 * Sends a four-byte query and recognizes the reply by the same four-byte header. A caller calls
 * SetGetItem so that Rebuild writes the header into Request, sends it, then tests the answer with
 * IsResponse and reads a byte with GetResult. One static Data, built in the static constructor,
 * serves as both Response and the match pattern for all instances.
 */
using System;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    public class NorriraWcdmaBlerTargetGet : IMessage
    {
        static byte m_cmdCode = 0x4B;
        static byte m_subSysID = 0xFC;
        static byte[] m_subSysCmdCode = { 0x09, 0x03 };

        private NORRIRA.Core.Data m_request;
        private static NORRIRA.Core.Data m_response;
        #region IMessage Members
        public NORRIRA.Core.Data Request
        {
            get { return m_request; }
        }

        public NORRIRA.Core.Data Response{
            get { return m_response; }
        }


        public bool IsResponse(NORRIRA.Core.Data message)
        {
            return IsResponseMessage(message);
        }
        #endregion
        public NorriraWcdmaBlerTargetGet()
        {
            m_request = new NORRIRA.Core.Data(4);
        }
        public void SetGetItem()
        {
            Rebuild();
        }
        public static bool IsResponseMessage(NORRIRA.Core.Data message)
        {
            // Matches only a header found at offset 0.
            return (message.IndexOf(m_response.GetInternalData(), 0, m_response.Count - 1, NORRIRA.Core.Data.Match.Forward) == 0);
        }
        public static byte GetResult(NORRIRA.Core.Data message)
        {
            // Returns the first byte of the Data passed in; the header check is left to the
            // caller.
            return message[0];
        }
        private void Rebuild()
        {
            // Clearing first lets Rebuild run again without duplicating bytes.
            m_request.Clear();
            m_request.AddData(m_cmdCode);
            m_request.AddData(m_subSysID);
            m_request.AddData(m_subSysCmdCode);
        }
        static NorriraWcdmaBlerTargetGet()
        {
            m_response = new NORRIRA.Core.Data(new byte[] { m_cmdCode , m_subSysID , m_subSysCmdCode[0] , m_subSysCmdCode[1] });
        }


    }
}
