/*
 * Builds a request of variable length: the four header bytes, a capability byte, then optional
 * hsdpa and hsupa bytes. SetHspa filters the two optional values by capability level and then
 * rebuilds Request. Rebuild appends only the nonzero optional values, so the request is five to
 * seven bytes long. Replies are recognized by the same four-byte header, held in a static Data
 * shared by all instances.
 */
using System;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    public class NorriraWcdmaHspaCapabilitySet : IMessage
    {
        static byte m_cmdCode = 0x4B;
        static byte m_subSysID = 0xFC;
        static byte[] m_subSysCmdCode = { 0x06, 0x03 };

        private NORRIRA.Core.Data m_request;
        private static NORRIRA.Core.Data m_response;

        /// <summary>
        /// These three fields hold the last values accepted by SetHspa and are read only by
        /// Rebuild.
        /// </summary>
        private byte capability;
        private byte hsdpa;
        private byte hsupa;
        #region IMessage Members
        public NORRIRA.Core.Data Request
        {
            get {
                return m_request; 
            }
        }

        public NORRIRA.Core.Data Response
        {
            get {
                return m_response; 
            }
        }


        public bool IsResponse(NORRIRA.Core.Data message)
        {
            return IsResponseMessage(message);
        }
        #endregion
        public NorriraWcdmaHspaCapabilitySet()
        {
            m_request = new NORRIRA.Core.Data(5);
        }
        public void SetHspa(byte capability, byte hsdpa, byte hsupa)
        {
            this.capability = capability;
            // Both optional values are zeroed first, so values left from an earlier call never
            // reach the request.
            this.hsdpa = 0;
            this.hsupa = 0;
            // hsdpa is kept only when capability is at least 1, and hsupa only when it is at least
            // 2; with capability 1, hsdpa 5 and hsupa 7, the stored values are 5 and 0.
            if (capability > 0)
            {
                this.hsdpa = hsdpa;
                if (capability > 1)
                    this.hsupa = hsupa;
            }
            Rebuild();
        }
        public static bool IsResponseMessage(NORRIRA.Core.Data message)
        {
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
            m_request.AddData(capability);
            // Zero values are left out rather than written: capability 2, hsdpa 0, hsupa 7 gives
            // the header plus 02 07, so hsupa then sits right after capability.
            if (hsdpa > 0)
                m_request.AddData(hsdpa);
            if (hsupa > 0)
                m_request.AddData(hsupa);
        }
        static NorriraWcdmaHspaCapabilitySet()
        {
            m_response = new NORRIRA.Core.Data(new byte[] { m_cmdCode, m_subSysID, m_subSysCmdCode[0], m_subSysCmdCode[1] });
        }
    }
}
