/*
 * Supplies a fixed capabilities request frame and recognizes its reply by searching the received
 * data for a five-byte response ID.
 */
using System;
using NORRIRA.Equipment.Caltavel.Utilities;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Caltavel.Messages
{
    /// <summary>
    /// this class is to send a capabilities request
    /// </summary>
    [Serializable]
    class CapabilitiesRequest : IMessage
    {
        /// <summary>
        /// The reply is matched by this sequence, and the request's own trailing bytes 37 00 32 00
        /// do not contain it, so an echoed request fails Verify.
        /// </summary>
        private static byte[] m_responseID = { 0x37, 0x00, 0x33, 0x00, 0x00 };
        /// <summary>
        /// Static, so every instance returns this one Data object.
        /// </summary>
        private static Data m_request = new Data(new byte[]  {0x7e,
                                                              0x5A,
                                                              0x10,
                                                              0x01,
                                                              0x10,
                                                              0x81,
                                                              0x04,
                                                              0x00,
                                                              0x37,
                                                              0x00,
                                                              0x32,
                                                              0x00
            }); 
        public Data Request
        {
            get { return m_request; }
        }
        public bool Verify(Data data)
        {
            // IndexOf finds the ID anywhere in data, not only at the start, and -1 means it is
            // absent.
            if (data.IndexOf(m_responseID) == -1)
            {
                return false;
            }
            return true;
        }
    }
}
