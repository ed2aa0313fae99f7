/*
 * Exposes one AT command, encoded once as ASCII bytes, as the request that every instance returns,
 * and supplies no response data.
 */
using NORRIRA.Core;
using NORRIRA.Domain.Decoder;
using System.Text;

namespace NORRIRA.Equipment.Pelrebex.Messages
{
    /// <summary>
    /// ProcessMaskIPhone class
    /// </summary>
    class ProcessMaskiPhone : IMessage
    {
        private const string ErrorString = "ERROR";

        private static byte[] ResponseHeader = new byte[2] { 0x0D, 0x0A };

        /// <summary>
        /// Static, so every instance hands out the same Data object rather than a new one per call.
        /// </summary>
        private static Data m_request = new Data(Encoding.ASCII.GetBytes("AT+CFUN=1,0"));

        public Data Request
        {
            get
            {
                return m_request;
            }
        }

        public Data Response
        {
            get
            {
                return null;
            }
        }

    }
}
