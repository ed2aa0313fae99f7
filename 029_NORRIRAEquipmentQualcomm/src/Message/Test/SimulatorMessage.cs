/*
 * Test double that carries a request and a response fixed at construction and never recognizes an
 * incoming message as its reply.
 */
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message.Test
{
    using Data = NORRIRA.Core.Data;
    public class SimulatorMessage : IMessage
    {
        public SimulatorMessage(Data request, Data response)
        {
            Request = request;
            Response = response;
        }

        #region IMessage Members

        private Data m_request;
        public Data Request
        {
            get
            {
                return m_request;
            }
            // The setter is private, so the pair cannot change after the constructor runs.
            private set
            {
                m_request = value;
            }
        }

        private Data m_response;
        public Data Response
        {
            get
            {
                return m_response;
            }
            private set
            {
                m_response = value;
            }
        }

        public bool IsResponse(Data message)
        {
            // Returns false for every message, including the stored Response.
            return false;
        }
        #endregion
    }
}
