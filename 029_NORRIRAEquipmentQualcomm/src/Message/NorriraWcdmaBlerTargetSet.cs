/*
 * Builds a five-byte request: the four header bytes plus one signed target value stored as a byte.
 * Replies are recognized by that same header. SetBlerTarget converts and stores the value, then
 * rebuilds Request, so Request is complete only after that call. The header used for matching is
 * static and shared by all instances.
 */
using System;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    public class NorriraWcdmaBlerTargetSet : IMessage
    {
        static byte m_cmdCode = 0x4B;
        static byte m_subSysID = 0xFC;
        static byte[] m_subSysCmdCode = { 0x08, 0x03 };

        private NORRIRA.Core.Data m_request;
        private static NORRIRA.Core.Data m_response;

        /// <summary>
        /// Holds the raw bit pattern of the signed value last passed to SetBlerTarget.
        /// </summary>
        private byte blerTarget = 0;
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
        public NorriraWcdmaBlerTargetSet()
        {
            m_request = new NORRIRA.Core.Data(5);
        }
        public void SetBlerTarget(sbyte blerValue) 
        {
            // In the default unchecked context the cast keeps the bit pattern: -20 becomes 236
            // (0xEC), and 5 stays 5.
            blerTarget = (byte)blerValue;
            Rebuild(); 
        }
        public static bool IsResponseMessage(NORRIRA.Core.Data message)
        {
            // True only when the header is at offset 0.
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
            // The value byte follows the header, making five bytes.
            m_request.AddData(blerTarget);
        }
        static NorriraWcdmaBlerTargetSet()
        {
            m_response = new NORRIRA.Core.Data(new byte[] { m_cmdCode, m_subSysID, m_subSysCmdCode[0], m_subSysCmdCode[1] });
        }
    }
}
